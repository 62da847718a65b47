/*
 * Keeps settings shared across the whole program in static fields. These cover where source data
 * comes from (a list of files, a SQL Server server, database and table, or an Excel root folder),
 * the target SQL Server connection, lists of objects, tables and target columns, and query
 * parameters. Each property is a plain get/set over one private field with no checks and no
 * locking, so a value set by one caller is what every later reader sees. Nothing is initialised
 * here: strings, lists and the DataTable stay null and integers stay 0 until some caller assigns
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;

namespace NORLELIO.GPLX.CDDL
{
    public static class sourceInfo
    {
        /// <summary>
        /// Plain counter with no range check; any int, including a negative one, is accepted.
        /// </summary>
        private static int _currentStep;
        private static string _maSo;
        /// <summary>
        /// Charset and date format are stored as bare integer codes, and nothing here maps them to
        /// meanings.
        /// </summary>
        private static int _sourceCharset;
        private static int _sourceDateFormat;
        #region File
        //Access
        private static IList<FileInfo> _lstSourceFile;
        //SQL Server
        private static string _sServerAddress;
        private static string _sUserName;
        private static string _sPassword;
        /// <summary>
        /// Version and type of the source are also bare integers with no validation here.
        /// </summary>
        private static int _sSourceVer;
        private static int _sSourceType;
        private static string _sTableName;
        private static string _sDBName;
        //Excel
        private static string _sRootFolder;
        /// <summary>
        /// A single FileInfo and a DataTable, both held by reference and both null until assigned.
        /// </summary>
        private static FileInfo _sFilePattern;
        private static DataTable _sDataStructure;
        #endregion
        #region Target
        //SQL Server
        private static string _tServerAddress;
        /// <summary>
        /// Target connection values mirror the source SQL Server ones but are independent, so
        /// setting one side never changes the other.
        /// </summary>
        private static string _tUserName;
        private static string _tPassword;
        private static string _tDBName;
        private static string _tTableName;
        #endregion


        #region List Object, Tables on Target và Source
        private static IList<string> _lstSourceObj; //Tên object trong bên source
        private static IList<string> _lstTargetObj; // Tên object trong bên Target (nếu cùng kiểu kết nối)

        private static IList<string> _lstSourceTables; // Danh sách bảng trong source
        private static IList<string> _lstTargetTables; //Danh sách bảng trong Target
        private static IList<TargetColumnsInformation> _lstTargetColumnInfo; //Danh sách tên cột và kiểu dữ liệu

        #endregion

        /// <summary>
        /// These are declared as List rather than IList, so callers get Add and other List members
        /// directly on the shared instance.
        /// </summary>
        private static List<paramEntity> _strSourceQuerryParams;
        private static List<paramEntity> _strTargetQuerryParams;
        /// <summary>
        /// These query strings pair with the parameter lists above, but nothing here keeps a string
        /// and its list in step.
        /// </summary>
        private static string _strSourceParamsQuerry;
        private static string _strTargetParamsQuerry;

        public static string maSo
        {
            get { return _maSo; }
            set { _maSo = value; }
        }

        public static int sourceCharset
        {
            get { return _sourceCharset; }
            set { _sourceCharset = value; }
        }

        public static int sourceDateFormat
        {
            get { return _sourceDateFormat; }
            set { _sourceDateFormat = value; }
        }

        /// <summary>
        /// The getter simply returns the last value set, which is 0 before any assignment.
        /// </summary>
        public static int currentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }
        /// <summary>
        /// The getter hands back the stored list itself, not a copy, so adding or removing files
        /// through it changes what every other reader sees.
        /// </summary>
        public static IList<FileInfo> lstSourceFile
        {
            get { return sourceInfo._lstSourceFile; }
            set { sourceInfo._lstSourceFile = value; }
        }

        public static string sDBName
        {
            get { return sourceInfo._sDBName; }
            set { sourceInfo._sDBName = value; }
        }
        public static string sTableName
        {
            get { return sourceInfo._sTableName; }
            set { sourceInfo._sTableName = value; }
        }

        public static string sServerAddress
        {
            get { return sourceInfo._sServerAddress; }
            set { sourceInfo._sServerAddress = value; }
        }

        public static string sUserName
        {
            get { return sourceInfo._sUserName; }
            set { sourceInfo._sUserName = value; }
        }

        public static string sPassword
        {
            get { return sourceInfo._sPassword; }
            set { sourceInfo._sPassword = value; }
        }

        public static int sSourceVer
        {
            get { return sourceInfo._sSourceVer; }
            set { sourceInfo._sSourceVer = value; }
        }
        public static int sSourceType
        {
            get { return sourceInfo._sSourceType; }
            set { sourceInfo._sSourceType = value; }
        }

        public static string sRootFolder
        {
            get { return sourceInfo._sRootFolder; }
            set { sourceInfo._sRootFolder = value; }
        }

        /// <summary>
        /// The same reference rule as the lists applies here: edits to the returned DataTable's
        /// rows or columns are visible to all readers.
        /// </summary>
        public static DataTable sDataStructure
        {
            get { return sourceInfo._sDataStructure; }
            set { sourceInfo._sDataStructure = value; }
        }
        public static FileInfo sFilePattern
        {
            get { return sourceInfo._sFilePattern; }
            set { sourceInfo._sFilePattern = value; }
        }

        public static string tTableName
        {
            get { return sourceInfo._tTableName; }
            set { sourceInfo._tTableName = value; }
        }

        public static string tServerAddress
        {
            get { return sourceInfo._tServerAddress; }
            set { sourceInfo._tServerAddress = value; }
        }

        public static string tUserName
        {
            get { return sourceInfo._tUserName; }
            set { sourceInfo._tUserName = value; }
        }

        public static string tPassword
        {
            get { return sourceInfo._tPassword; }
            set { sourceInfo._tPassword = value; }
        }

        public static string tDBName
        {
            get { return sourceInfo._tDBName; }
            set { sourceInfo._tDBName = value; }
        }

        public static IList<string> lstSourceObj
        {
            get { return sourceInfo._lstSourceObj; }
            set { sourceInfo._lstSourceObj = value; }
        }
        public static IList<string> lstTargetObj
        {
            get { return sourceInfo._lstTargetObj; }
            set { sourceInfo._lstTargetObj = value; }
        }
        /// <summary>
        /// Setting a new list replaces the reference, so an earlier reader that kept the old list
        /// will not see the change.
        /// </summary>
        public static IList<string> lstSourceTables
        {
            get
            {
                return sourceInfo._lstSourceTables;
            }
            set
            {
                sourceInfo._lstSourceTables = value;
            }
        }

        public static IList<string> lstTargetTables
        {
            get
            {
                return sourceInfo._lstTargetTables;
            }
            set
            {
                sourceInfo._lstTargetTables = value;
            }
        }
        /// <summary>
        /// The property name is lstTargetColumnsInfo while the field is _lstTargetColumnInfo, and
        /// both refer to the same list of TargetColumnsInformation.
        /// </summary>
        public static IList<TargetColumnsInformation> lstTargetColumnsInfo
        {
            get
            {
                return sourceInfo._lstTargetColumnInfo;
            }
            set
            {
                sourceInfo._lstTargetColumnInfo = value;
            }
        }

        /// <summary>
        /// Returns the shared List itself. Because there is no initial value, callers must assign a
        /// list before calling Add on it.
        /// </summary>
        public static List<paramEntity> strSourceQuerryParams
        {
            get { return sourceInfo._strSourceQuerryParams; }
            set { sourceInfo._strSourceQuerryParams = value; }
        }

         public static List<paramEntity> strTargetQuerryParams
        {
            get { return sourceInfo._strTargetQuerryParams; }
            set { sourceInfo._strTargetQuerryParams = value; }
        }

         public static string strSourceParamsQuerry
         {
             get { return sourceInfo._strSourceParamsQuerry; }
             set { sourceInfo._strSourceParamsQuerry = value; }
         }

         /// <summary>
         /// This is the last pass-through property, and like the rest it accepts and stores null.
         /// </summary>
         public static string strTargetParamsQuerry
         {
             get { return sourceInfo._strTargetParamsQuerry; }
             set { sourceInfo._strTargetParamsQuerry = value; }
         }
        
        

    }
}
