/*
 * Holds one row returned by usp_DVCC3_GetListTrangThaiHosoDangKyOnline: MaDK as VarChar(25) and
 * Trang_Thai_Hoso as a one-character string, and both may be null.
 * GetListTrangThaiHosoDangKyOnline copies the two values into DVCC3HosoDaIn objects. Each setter
 * assigns only when the new value differs from the stored one.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So
{
    public class usp_DVCC3_GetListTrangThaiHosoDangKyOnlineResult
    {

        private string _MaDK;

        private string _Trang_Thai_Hoso;

        public usp_DVCC3_GetListTrangThaiHosoDangKyOnlineResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25)")]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trang_Thai_Hoso", DbType="VarChar(1)")]
        public string Trang_Thai_Hoso
        {
            get
            {
                return this._Trang_Thai_Hoso;
            }
            set
            {
                if ((this._Trang_Thai_Hoso != value))
                {
                    this._Trang_Thai_Hoso = value;
                }
            }
        }
    }
}
