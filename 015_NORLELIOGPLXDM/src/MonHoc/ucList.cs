using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.MonHoc
{
    /// <summary>
    /// List of subjects (DM_MonHoc): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaMH", "Mã", 60 },
                { "TenMH", "Tên môn học", 300 },
                { "VPPL", "VBPL", 150 },
                { "GhiChu", "Ghi chú", 200 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaMH"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            // The subject catalogue has no search in its BO: its whole list, filtered and paged here.
            bool inForce = useFlag == "0";
            List<DM_MonHocEntity> lst = DM_MonHocBOBase.SelectAll()
                .Where(x => x.TrangThai == inForce && x.MaMH.ToString().StartsWith(ma) && (x.TenMH ?? "").Contains(ten))
                .Select((x, i) => { x.SoTT = i + 1; x.UseFlag = x.TrangThai ? "Hiệu lực" : "Không hiệu lực"; return x; }).ToList();
            totalRows = lst.Count;
            return lst.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
        }
    }
}
