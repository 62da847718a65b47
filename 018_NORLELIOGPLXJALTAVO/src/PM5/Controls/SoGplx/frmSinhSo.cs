using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    /// <summary>
    /// Number generation for one application ("Tạo số quản lý" on a single row): the batch dialog
    /// frmSinhSoList run over a list of that one application.
    /// </summary>
    public class frmSinhSo : frmSinhSoList
    {
        private ObjSinhSo _sinhso;

        public ObjSinhSo sinhso
        {
            get { return _sinhso; }
            set
            {
                _sinhso = value;
                LstSinhSo = new List<ObjSinhSo> { value };
            }
        }
    }
}
