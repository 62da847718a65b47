/*
 * Describes one column of a target table: its name, data type, optional length, a null flag kept
 * as text, and its ordinal position. sourceInfo.lstTargetColumnsInfo holds a list of these.
 */
namespace NORLELIO.GPLX.CDDL
{
    public class TargetColumnsInformation
    {
        /// <summary>
        /// The backing fields are public, so writing _column_name and writing column_name change
        /// the same value.
        /// </summary>
        public string _column_name;
        public string _data_type;
        public int? _data_length;
        public string _isnull;
        public int _ORDINAL_POSITION;
        public int ORDINAL_POSITION
        {
            get { return _ORDINAL_POSITION; }
            set { _ORDINAL_POSITION = value; }
        }

        public string column_name
        {
            get { return _column_name; }
            set { _column_name = value; }
        }

        public string data_type
        {
            get { return _data_type; }
            set { _data_type = value; }
        }

        public int? data_length
        {
            get { return _data_length; }
            set { _data_length = value; }
        }
        public string isnull
        {
            get { return _isnull; }
            set { _isnull = value; }
        }
    }
}
