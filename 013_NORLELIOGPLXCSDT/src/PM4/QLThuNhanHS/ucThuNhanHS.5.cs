using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using System.IO;
using NORLELIO.GPLX.CSDT.Reports;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using System.Drawing;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {

        #region NẠP DỮ LIỆU








        private void NapKhoaHocNew(KhoaHocEntity obj)
        {
            IList<KhoaHocEntity> lstKhoaHoc = KhoaHocBO.SearchMaKH(obj);
            this.cboMaKhoaHoc.DataSource = lstKhoaHoc;
            // Unlike NapKhoaHoc, this list shows the course code, not the course name.
            this.cboMaKhoaHoc.DisplayMember = "MaKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }
        #endregion

        #region SỰ KIỆN
        #endregion

        private void bindHS_GT(String MaDKText, String SoHoSoText)
        {
            try
            {

                // A missing selection becomes type 0 and an empty class, so the lookup still runs
                // and returns no rows instead of throwing.
                int LoaiHS = cboLoaiHS.SelectedValue == null ? 0 : System.Convert.ToInt32(cboLoaiHS.SelectedValue);
                string HangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> hsgts = DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(LoaiHS, HangGPLX);
                dgvsHS_GT.AutoGenerateColumns = false;
                // An empty grid is filled with the required documents for the selected type and
                // licence class; on edit it is rebound below anyway.
                if (dgvsHS_GT.RowCount < 1)
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;
                }
                // Saved document ticks are restored only when editing and the type is unchanged
                // from iLoaiHS (or iLoaiHS is 0), so switching type does not tick rows from
                // another type.
                if (isEdit && (iLoaiHS == 0 || iLoaiHS == System.Convert.ToInt32(cboLoaiHS.SelectedValue) ))
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;

                    NguoiLXHS_GiayToEntity objSearch = new NguoiLXHS_GiayToEntity();
                    objSearch.MaDK = MaDKText;
                    objSearch.SoHoSo = SoHoSoText;

                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> lst = NguoiLXHS_GiayToBO.Search_HSGT(objSearch);


                    dgvsHS_GT.AutoGenerateColumns = true;
                    string sMaGT;
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        sMaGT = dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value.ToString();
                        for (int j = 0; j < lst.Count; j++)
                        {
                            // A row is ticked in column 0 when its MaGT matches a document already
                            // linked to this application; the inner loop stops at the first match.
                            if (sMaGT.Equals(lst[j].MaGT.ToString()))
                            {
                                dgvsHS_GT.Rows[i].Cells[0].Value = true;
                                break;
                            }
                        }
                    }
                }
                dgvsHS_GT.RefreshEdit();


            }
            catch (System.Exception)
            {
            }
        }


        #region HÀM XỬ LÝ
        private void Visible_grbGPLXHC()
        {
            if (cboHangGPLX.SelectedValue.ToString() == "A1"
                && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) == 1) //loại hồ sơ CM
            {
                grbGPLXHC.Visible = true;
            }
            else
            {
                grbGPLXHC.Visible = true;
            }
        }
        #endregion















    }
}
