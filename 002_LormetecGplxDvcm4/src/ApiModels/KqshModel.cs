/*
 * Wire shapes for uploading exam results to the "DongBoKQSH" service. KqshApiBO fills data with
 * result rows, either all at once or one page at a time, and returns the service's reply text.
 * Each KqshModel is one candidate's record in a round: identity, residence, licence class, round
 * and course codes, the decision on passing, and the overall and per-part results. Every field is
 * a string, so whatever fills a row decides how dates and results are written.
 */
using System.Collections.Generic;

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class KqshRequestApiModel : RequestApiModel
    {
        public KqshRequestApiModel()
        {
            session = "";
            service = "DongBoKQSH";
            // Starts as an empty list; UploadKqsh replaces it with the full row list or with a
            // fresh list for each page.
            data = new List<KqshModel>();
        }
        /// <summary>
        /// Typed as IList so either a List from the database or a page list can be assigned.
        /// </summary>
        public IList<KqshModel> data { get; set; }
    }

    public class KqshResponseApiModel : ResponseApiModel
    {
        public KqshResponseApiModel()
        {
            error_code = "";
            message = "";
        }
        /// <summary>
        /// Text message from the service, defaulting to empty.
        /// </summary>
        public string message { get; set; }
    }

    public class KqshModel
    {
        public string madangky
        {
            get;
            set;
        }

        public string mahocvien
        {
            get;
            set;
        }

        public string hotenhocvien
        {
            get;
            set;
        }

        public string gioitinh
        {
            get;
            set;
        }

        public string ngaysinh
        {
            get;
            set;
        }

        public string socmnd
        {
            get;
            set;
        }

        public string quoctich
        {
            get;
            set;
        }

        public string noicutru
        {
            get;
            set;
        }

        public string madvhccutru
        {
            get;
            set;
        }

        public string hang
        {
            get;
            set;
        }

        public string makysathach
        {
            get;
            set;
        }

        public string sobaodanh
        {
            get;
            set;
        }

        public string makhoadaotao
        {
            get;
            set;
        }

        public string ngaysathach
        {
            get;
            set;
        }

        public string soqdtrungtuyen
        {
            get;
            set;
        }

        public string ngaytrungtuyen
        {
            get;
            set;
        }

        public string kqsathach
        {
            get;
            set;
        }

        public string kqlythuyet
        {
            get;
            set;
        }

        public string kqsathachhinh
        {
            get;
            set;
        }

        public string kqsathachduong
        {
            get;
            set;
        }
    }

}
