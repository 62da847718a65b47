/*
 * Creates or updates one licence distribution record and shows the licence rows that belong to it
 * in a paged grid. The form works in two modes held in Status: "ADD" (the default) and "UPDATE".
 * SetForm_Mode sets the mode and locks or unlocks the fields for it. Form_Load then fills the
 * handing-over combo and binds the first grid page, so the mode and list key must already be set
 * when the form loads. In ADD mode, a successful save runs a stored procedure through db, switches
 * to UPDATE and reloads the record. Printing and XML export only run in UPDATE mode. The paging
 * state fields are shared by BindGrid, the page buttons and the two toolbar combos, whose handlers
 * are detached while they rebuild each other.
 */
using System;
using System.Data.Linq;
using System.Collections;
using System.Windows.Forms;

using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

using NORLELIO.GPLX.JALTAVO.PM6.Reports;
using NORLELIO.GPLX.COMMON;

using System.Data.SqlClient;



namespace NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX
{
    public partial class fr_ThemMoiPhanPhoi : Form
    {

        /// <summary>
        /// Only "ADD" and "UPDATE" are compared anywhere. With any other value, IsNull appends
        /// nothing and cmdSave_Click runs neither branch.
        /// </summary>
        private string Status = "ADD";
        private string sMaPhanPhoiNew = "";
        /// <summary>
        /// List key received in ADD mode. It drives In_GetDanhSach_Data, the ADD-mode paging query
        /// and the insert procedure.
        /// </summary>
        private string sMaDS = "";


        private int pageSize = 0;                   //Số bản ghi/trang
        /// <summary>
        /// Holds the zero-based index of the last page, not a page count. With 45 rows and 20 per
        /// page it is (45-1)/20 = 2, so the pages are 0, 1 and 2.
        /// </summary>
        private int totalPages = 0;                 //Tổng số trang /tổng số bản ghi
        private int currentPageIndex = 0;
        /// <summary>
        /// Number of entries shown in cboCountPages. With 45 rows and 20 per page it is 2, plus 1
        /// for the remainder, giving 3.
        /// </summary>
        private int iPages = 0;                     //Lưu tổng số combobox 
        /// <summary>
        /// Combo index that InitComboxData reselects after it rebuilds the page list. It is kept
        /// equal to currentPageIndex by the page combo handler.
        /// </summary>
        private int iSelectedIndex = 0;

        private int TotalRow = 0;



        /// <summary>
        /// The connection string is read from the executable's configuration when the form is
        /// constructed. This context is used directly only by the insert procedure. The Fill
        /// methods receive it but query through the DAL classes.
        /// </summary>
        GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString
        );

        /// <summary>
        /// Holds only the rows of the page last bound by BindGrid. The XML export writes this list,
        /// so it exports the page on screen and counts only those rows.
        /// </summary>
        List<InDanhSachCacTruongInGPLXEntity> _lstDSChoIn = new List<InDanhSachCacTruongInGPLXEntity>();
       
        public fr_ThemMoiPhanPhoi()
        {
            InitializeComponent();
        }


        #region Khóa mã số phân phối

        /// <summary>
        /// In ADD mode this stores the list key, unlocks the code and name entry, and locks the
        /// transfer fields. It then pre-fills the quantity and licence range from the list summary.
        /// Any other mode puts the given code in the box, unlocks the transfer fields and shows
        /// required markers 3 to 7.
        /// </summary>
        public void SetForm_Mode(string sMode, string sMaPhanPhoi)
        {

            try
            {
                Status = sMode;
                if (sMode == "ADD")
                {
                    sMaDS = sMaPhanPhoi;
                    txtMaPhanPhoi.ReadOnly = false;
                    lblBatBbuoc1.Visible = true;
                    lblBatBbuoc2.Visible = true;

                    txtNguoiChuyen.ReadOnly = true;
                    // Locked fields also drop out of the tab order so keyboard focus skips them.
                    if (txtNguoiChuyen.ReadOnly == true) { txtNguoiChuyen.TabStop = false; }

                    cboBoPhanBanGiao.Enabled = false;
                    if (cboBoPhanBanGiao.Enabled == false) { cboBoPhanBanGiao.TabStop = false; }

                    txtNguoiNhan.ReadOnly = true;
                    if (txtNguoiNhan.ReadOnly == true) { txtNguoiNhan.TabStop = false; }


                    cboBoPhanNhan.Enabled = false;
                    if (cboBoPhanNhan.Enabled == false) { cboBoPhanNhan.TabStop = false; }

                    dtpNgayChuyen.Enabled = false;
                    if (dtpNgayChuyen.Enabled == false) { dtpNgayChuyen.TabStop = false; }


                    List<usp_In_GetDanhSach_DataResult> lstIn_GetDanhSach_DataResult = InPhanPhoiGPLXDAL.In_GetDanhSach_Data(sMaDS);
                    // Each result row overwrites the three boxes, so with several rows the last
                    // one's values remain. With no rows the boxes keep their current text.
                    foreach (usp_In_GetDanhSach_DataResult lst in lstIn_GetDanhSach_DataResult)
                    {
                        if (lst.SoLuong != null)
                        {
                            txtSoLuong.Text = lst.SoLuong.ToString();
                        }
                        else
                        {
                            txtSoLuong.Text = "";
                        }

                        if (lst.DaiSoGPLX_Min != null)
                        {
                            txtDaiSoTu.Text = lst.DaiSoGPLX_Min.ToString();
                        }
                        else
                        {
                            txtDaiSoTu.Text = "";
                        }

                        if (lst.DaiSoGPLX_Max != null)
                        {
                            txtDaiSoDen.Text = lst.DaiSoGPLX_Max.ToString();
                        }
                        else
                        {
                            txtDaiSoDen.Text = "";
                        }






                    }





                }
                else
                {
                    // Every mode other than "ADD" lands here, including the call loadData makes
                    // after a successful insert.
                    txtMaPhanPhoi.TabStop = false;
                    txtTenPhanPhoi.TabStop = false;

                    txtNguoiChuyen.TabIndex = 0;
                    txtMaPhanPhoi.Text = sMaPhanPhoi;
                    lblBatBbuoc1.Visible = false;
                    lblBatBbuoc2.Visible = false;
                    txtNguoiChuyen.ReadOnly = false;
                    cboBoPhanBanGiao.Enabled = true;
                    txtNguoiNhan.ReadOnly = false;
                    cboBoPhanNhan.Enabled = true;
                    dtpNgayChuyen.Enabled = true;


                    lblBatBbuoc3.Visible = true;
                    lblBatBbuoc4.Visible = true;
                    lblBatBbuoc5.Visible = true;
                    lblBatBbuoc6.Visible = true;
                    lblBatBbuoc7.Visible = true;
                }


            }
            catch (Exception ex)
            {

                // Errors are only shown in a message box; the caller continues as if the mode was
                // set.
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
            finally
            {

            }

        }




        #endregion


        #region  Kiểm tra ô nhập liệu có rỗng hay không

        /// <summary>
        /// Returns true when the required input is present, despite its name. Each empty required
        /// field for the current mode appends its number and a semicolon. For example, in UPDATE
        /// mode with no receiver and no receiving department the string is "5;6;".
        /// Globals.checkMin's result on that string picks the single field that gets the error mark
        /// and focus. Each case number matches the number appended for that field.
        /// </summary>
        bool IsNull()
        {
            // Clears marks from the previous attempt so only the field flagged this time shows an
            // error.
            errMessage.Clear();
            bool bRetValue = true;
            string code = "";


            if (Status == "ADD")
            {
                if (txtMaPhanPhoi.Text.Trim() == "")
                {
                    code += "1;";
                }
                if (txtTenPhanPhoi.Text.Trim() == "")
                {
                    code += "2;";
                }

            }


            if (Status == "UPDATE")
            {
                if (txtNguoiChuyen.Text.Trim() == "")
                {
                    code += "3;";
                }
                if (cboBoPhanBanGiao.Text == "")
                {
                    code += "4;";
                }
                if (txtNguoiNhan.Text.Trim() == "")
                {
                    code += "5;";
                }
                if (cboBoPhanNhan.Text == "")
                {
                    code += "6;";
                }
                // The date counts as missing when the control's text is blank once its slash
                // separators are removed.
                if (dtpNgayChuyen.GetText().Replace("/", "").Trim() == "")
                {
                    code += "7;";
                }
            }






            switch (Globals.checkMin(code))
            {
                case 1:
                    {
                        errMessage.SetError(txtMaPhanPhoi, "Đây là trường bắt buộc");
                        txtMaPhanPhoi.Focus();
                        bRetValue = false;

                        break;
                    }
                case 2:
                    {
                        errMessage.SetError(txtTenPhanPhoi, "Đây là trường bắt buộc");
                        txtTenPhanPhoi.Focus();
                        bRetValue = false;
                        break;
                    }
                case 3:
                    {
                        errMessage.SetError(txtNguoiChuyen, "Đây là trường bắt buộc");
                        txtNguoiChuyen.Focus();
                        bRetValue = false;
                        break;
                    }
                case 4:
                    {
                        errMessage.SetError(cboBoPhanBanGiao, "Đây là trường bắt buộc");
                        cboBoPhanBanGiao.Focus();
                        bRetValue = false;
                        break;
                    }
                case 5:
                    {
                        errMessage.SetError(txtNguoiNhan, "Đây là trường bắt buộc");
                        txtNguoiNhan.Focus();
                        bRetValue = false;
                        break;
                    }
                case 6:
                    {
                        errMessage.SetError(cboBoPhanNhan, "Đây là trường bắt buộc");
                        cboBoPhanNhan.Focus();
                        bRetValue = false;
                        break;
                    }
                case 7:
                    {
                        errMessage.SetError(dtpNgayChuyen, "Đây là trường bắt buộc");
                        dtpNgayChuyen.Focus();
                        bRetValue = false;
                        break;
                    }
                // Any result outside 1 to 7 is treated as complete input.
                default:
                    bRetValue = true;
                    break;
            }

            return bRetValue;
        }

        #endregion


        #region 
        /// <summary>
        /// The page size starts at 20, matching the first cboCount item. AutoGenerateColumns is
        /// off, so only the designer columns, bound by DataPropertyName, appear. Form_Load calls
        /// this with the cboCount handler detached, so selecting index 0 does not trigger a rebind.
        /// </summary>
        void InitData()
        {
            cboCount.SelectedIndex = 0;
            pageSize = 20;
            dgvsDSPhanPhoi.AutoGenerateColumns = false;

        }

        #endregion



        /// <summary>
        /// The handing-over combo is bound with its handler detached. That keeps binding from
        /// refilling the receiving combo before any record is loaded. Both paging handlers are also
        /// detached while the page size, grid and page list are set up; otherwise each step would
        /// fire a rebind. loadData runs last, with all handlers attached.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
           
            
            cboBoPhanBanGiao.SelectedIndexChanged -= cboBoPhanBanGiao_SelectedIndexChanged;
            FillListBox_BoPhanBanGiao(db);
            cboBoPhanBanGiao.SelectedIndexChanged += cboBoPhanBanGiao_SelectedIndexChanged;


            cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
            cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;

            InitData();
            BindGrid();
            InitComboxData();

            cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
            cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;

            this.loadData("1");
        }


        #region Nạp thông tin phân phối
        /// <summary>
        /// This only acts in UPDATE mode. It reads the record by the code in txtMaPhanPhoi and
        /// fills the transfer fields. When stype is "2", it also reruns SetForm_Mode("UPDATE") so
        /// the fields locked in ADD mode become editable after the first save.
        /// </summary>
        private void loadData(string stype)
        {


          
            if (Status == "UPDATE")
            {
                string DaiSo = "";
                txtMaPhanPhoi.ReadOnly = true;
                txtTenPhanPhoi.ReadOnly = true;
                txtNguoiChuyen.Focus();
                List<usp_InPhanPhoiGPLX_SelectResult> luspSelect = InPhanPhoiGPLXDAL.InPhanPhoiGPLX_Select(txtMaPhanPhoi.Text.Trim());
                foreach (usp_InPhanPhoiGPLX_SelectResult uDK in luspSelect)
                {

                    txtSoLuong.Text = uDK.SoLuong.ToString();
                    txtNguoiChuyen.Text = uDK.NguoiBanGiao;
                    txtTenPhanPhoi.Text = uDK.TenPhanPhoi;
                    if (uDK.BoPhanBanGiao != null)
                    {
                        // Assigning this fires cboBoPhanBanGiao_SelectedIndexChanged, which
                        // refills cboBoPhanNhan from the chosen value. It must therefore run
                        // before the receiving department is selected below.
                        cboBoPhanBanGiao.SelectedValue = uDK.BoPhanBanGiao.Trim();
                    }

                    txtNguoiNhan.Text = uDK.NguoiNhan;
                    if (uDK.BoPhanNhan != null)
                    {
                        cboBoPhanNhan.SelectedValue = uDK.BoPhanNhan.Trim();
                    }
                    DaiSo = uDK.DaiSoGPLX;
                    if (uDK.DaiSoGPLX != "")
                    {
                        // The stored range has the form "from-to". For example, "A100-A150" puts
                        // A100 in the first box and A150 in the second, the same format
                        // cmdSave_Click builds.
                        string[] words = DaiSo.Split('-');
                        for (int i = 0; i < words.Length; i++)
                        {
                            txtDaiSoTu.Text = words[0];
                            txtDaiSoDen.Text = words[1];
                        }
                    }
                    if (uDK.NgayChuyen != null)
                    {
                        // A missing transfer date is shown as DateTime.MinValue, the same value
                        // cmdAdd_Click uses to clear the picker.
                        dtpNgayChuyen.SetDateTimeNullableValue(Convert.ToDateTime(uDK.NgayChuyen));
                    }
                    else
                    {
                        dtpNgayChuyen.SetDateTimeNullableValue(DateTime.MinValue);
                    }

                    txtGhichu.Text = uDK.GhiChu;
                }
                if (stype == "2")
                {
                    SetForm_Mode("UPDATE", txtMaPhanPhoi.Text.Trim());
                }






            }
        }

        #endregion



        #region Bộ Phận Bàn Giao
        /// <summary>
        /// The items come from GetDataCombo with the "DM_CSDT_BP" key. The combo shows each item's
        /// Text property and returns its Value property as SelectedValue.
        /// </summary>
        private void FillListBox_BoPhanBanGiao(GPLX_JALTAVODataContext db)
        {
            List<usp_IN_GetDataComboResult> lstBoPhanBanGiao = InDanhSachGPLXDAL.GetDataCombo("DM_CSDT_BP");

            cboBoPhanBanGiao.DataSource = lstBoPhanBanGiao.ToArray();
            cboBoPhanBanGiao.DisplayMember = "Text";
            cboBoPhanBanGiao.ValueMember = "Value";

        }

        #endregion

        #region Bộ phận nhan

        /// <summary>
        /// stable is the SelectedValue of the handing-over combo, so the receiving list changes
        /// whenever the handing-over department changes.
        /// </summary>
        private void FillListBox_BoPhanNhan(GPLX_JALTAVODataContext db, string stable)
        {
            List<usp_IN_GetDataComboResult> lstBoPhanNhan = InDanhSachGPLXDAL.GetDataCombo(stable);



            cboBoPhanNhan.DataSource = lstBoPhanNhan.ToArray();
            cboBoPhanNhan.DisplayMember = "Text";
            cboBoPhanNhan.ValueMember = "Value";

        }

        #endregion


        /// <summary>
        /// Clears only the transfer fields and error marks. The code, name, quantity, range and
        /// mode are left as they are.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            txtNguoiChuyen.Text = "";

            txtNguoiNhan.Text = "";

            cboBoPhanBanGiao.Text = "";

            cboBoPhanNhan.Text = "";


            txtGhichu.Text = "";
            dtpNgayChuyen.SetDateTimeNullableValue(DateTime.MinValue);

            errMessage.Clear();
        }

        /// <summary>
        /// The receipt report gets one semicolon-joined parameter: code, sender and receiver, each
        /// followed by ";". For example: "PP01;Tran;Le;".
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (Status == "UPDATE")
            {
                string sParameter = "";
                string sMa = txtMaPhanPhoi.Text.Trim();
                string sNguoiChuyen = txtNguoiChuyen.Text.Trim();
                string sNguoiNhan = txtNguoiNhan.Text.Trim();

                sParameter = sMa + ";" + sNguoiChuyen + ";" + sNguoiNhan + ";";
                frmBaoCao frm = new frmBaoCao("INBIENNHAN", sParameter);
                frm.ShowDialog();

            }
            else
                MessageBox.Show("Hiện mã phân phối chưa được tạo. Vui lòng thêm mới phân phối ");
        }

        /// <summary>
        /// Runs only when IsNull reports complete input. UPDATE mode rewrites the whole record from
        /// the form. ADD mode inserts a new record and then switches the form to UPDATE. Any
        /// exception is shown in a message box.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {

            try
            {
                if (IsNull())
                {
                    if (Status == "UPDATE")
                    {
                        string matvKeTiep = txtMaPhanPhoi.Text.Trim();
                        string matvTiepNhan = txtTenPhanPhoi.Text.Trim();
                        string nguoiBanGiao = txtNguoiChuyen.Text.Trim();
                        string ngaychuyen = dtpNgayChuyen.GetText();
                        string boPhanBanGiao = cboBoPhanBanGiao.SelectedValue.ToString();
                        string boPhanNhan = cboBoPhanNhan.SelectedValue.ToString();
                        string nguoiNhan = txtNguoiNhan.Text.Trim();
                        string sSoLuong = txtSoLuong.Text.Trim();
                        // Always sent as "from-to", even when both boxes are empty, giving "-".
                        string daiSoGPLX = txtDaiSoTu.Text.Trim() + "-" + txtDaiSoDen.Text.Trim();
                        string ghiChu = txtGhichu.Text.Trim();

                        // The transfer date passed is the picker's Value, not the text read into
                        // ngaychuyen.
                        InPhanPhoiGPLXDAL.InUpdatePhanPhoi(matvKeTiep, matvTiepNhan, nguoiBanGiao,
                                                           boPhanBanGiao, nguoiNhan,
                                                           boPhanNhan, sSoLuong, daiSoGPLX,
                                                           dtpNgayChuyen.Value, ghiChu);
                        MessageBox.Show("Cập nhật dữ liệu thành công ", "Thông báo ");

                        Common.WriteLog(this, "Cập nhật phân phối thành công.", "Thành công", Utils.GetUser((this.ParentForm)));
                    }


                    if (Status == "ADD")
                    {
                        string matvKeTiep = txtMaPhanPhoi.Text.Trim();
                        string matvTiepNhan = txtTenPhanPhoi.Text.Trim();
                        string sSoLuong;
                        // An empty quantity becomes "0" so that int.Parse below receives a number.
                        // Non-numeric text would throw and be reported by the inner catch.
                        if (txtSoLuong.Text.Trim() == "")
                        {
                            sSoLuong = "0";
                        }
                        else
                        {
                            sSoLuong = txtSoLuong.Text.Trim();
                        }
                        string daiSoGPLX;
                        // Empty only when both ends are blank. With one end blank the result still
                        // has a dash, for example "123-".
                        if (txtDaiSoTu.Text.Trim() == "" && (txtDaiSoDen.Text.Trim() == ""))
                        { daiSoGPLX = ""; }
                        else
                        {

                            daiSoGPLX = txtDaiSoTu.Text.Trim() + "-" + txtDaiSoDen.Text.Trim();

                        }

                        string ghiChu = txtGhichu.Text.Trim();
                        string ssMaPhanPhoiNew = "";

                        try
                        {

                            // The new record is created with the sender, both departments,
                            // receiver and date left empty; they are filled later in UPDATE mode.
                            // The list key links the record to its licence list. The ref argument
                            // returns either the new code or a message.
                            db.usp_IN_InsertPhanPhoiGPLX(matvKeTiep, matvTiepNhan, "", "", "", "", int.Parse(sSoLuong), daiSoGPLX
                                                          , "", ghiChu, this.sMaDS, ref ssMaPhanPhoiNew);


                            // An output longer than 10 characters after trimming is treated as an
                            // error text and shown on the code box. For example, an 8-character
                            // code counts as success.
                            if (ssMaPhanPhoiNew.Trim().Length > 10)
                            {
                                errMessage.SetError(txtMaPhanPhoi, ssMaPhanPhoiNew);

                                txtMaPhanPhoi.Focus();
                            }
                            else
                            {
                                MessageBox.Show("Thêm mới dữ liệu thành công ", "Thông báo ");

                                Common.WriteLog(this, "Thêm mới phân phối thành công.", "Thành công", Utils.GetUser((this.ParentForm)));

                                // The order matters here. Status must be "UPDATE" before loadData,
                                // because loadData does nothing in any other mode.
                                Status = "UPDATE";

                                loadData("2");
                            }
                        }
                        catch (Exception ex)
                        {

                            MessageBox.Show(ex.Message, "Thông báo lỗi");
                                                        
                        }
                        finally
                        {
                            
                        }



                    }





                }



            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ("Thông báo lỗi"));
            }
            finally
            {


            }


        }


        #region 2. Binding dữ liệu lên lưới

        /// <summary>
        /// In ADD mode rows are paged by the list key; otherwise they are paged by the distribution
        /// code. The page number sent is currentPageIndex + 1, so the DAL receives it one-based.
        /// The result becomes both the grid source and the export list. BindGrid then recomputes
        /// the totals, the last page index and the combo page count.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                String sMaPhanPhoi_Row = txtMaPhanPhoi.Text.Trim() ;


                IList<InDanhSachCacTruongInGPLXEntity> lstPhanPhoi = null;

                if (Status == "ADD")
                {
                    lstPhanPhoi = new InDanhSachGPLXDAL().InDSPhanPhoi_InGPLX_PagingNew( this.sMaDS, pageSize, currentPageIndex + 1);
                 
                }
                else
                {
                    sMaPhanPhoi_Row = txtMaPhanPhoi.Text.Trim();
                    lstPhanPhoi = new InDanhSachGPLXDAL().InDSPhanPhoi_InGPLX_Paging(sMaPhanPhoi_Row, pageSize, currentPageIndex + 1);

                }
                _lstDSChoIn = lstPhanPhoi.ToList();

                dgvsDSPhanPhoi.DataSource = lstPhanPhoi;


                // The loop starts at 1, so the first column, STT, is not set read-only here.
                for (int i = 1; i < dgvsDSPhanPhoi.ColumnCount; i++)
                {


                    dgvsDSPhanPhoi.Columns[i].ReadOnly = true;

                    dgvsDSPhanPhoi.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


                }



                if (lstPhanPhoi.Count > 0)
                {
                    // Each row carries the overall row count as text, so the first row's value
                    // gives the total for all pages.
                    TotalRow = int.Parse(lstPhanPhoi[0].TotalNumber);
                }
                else
                {
                    TotalRow = 0;
                }


                lblTotalPages.Text = "Tổng số bản ghi " + TotalRow;

                // C# integer division truncates toward zero. With 0 rows this gives (0-1)/20 = 0,
                // so an empty list still has one page, numbered 0.
                totalPages = (TotalRow - 1) / pageSize;

                #region Chuyển dữ liệu phân trang thành số tương ứng dựa trên bản ghi tương ứng
                // Keeps the size combo in step with pageSize. Setting the index it already has
                // raises no change event, so this does not start another rebind.
                switch (pageSize)
                {
                    case 20:
                        cboCount.SelectedIndex = 0;
                        break;
                    case 30:
                        cboCount.SelectedIndex = 1;
                        break;
                    case 40:
                        cboCount.SelectedIndex = 2;
                        break;
                    case 50:
                        cboCount.SelectedIndex = 3;
                        break;
                    case 100:
                        cboCount.SelectedIndex = 4;
                        break;
                    default:
                        break;
                }
                #endregion


                iPages = TotalRow / pageSize;
                // The extra page covers a partial last page, or an empty list. With 40 rows and 20
                // per page it stays 2; with 0 rows it becomes 1.
                if ((TotalRow % pageSize) > 0 || iPages == 0)
                {
                    iPages++;
                }


                EnableDisablePager();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        #endregion

        #region 3. Khóa/mở các button phân trang

        /// <summary>
        /// This relies on totalPages being the last zero-based index. With 3 pages, page 0 disables
        /// First and Previous, and page 2 disables Next and Last.
        /// </summary>
        private void EnableDisablePager()
        {


            FirstPage.Enabled = PrevPage.Enabled = (currentPageIndex > 0);
            NextPage.Enabled = LastPage.Enabled = (currentPageIndex < totalPages);
        }

        #endregion


        private void FirstPage_Click(object sender, EventArgs e)// Trang đầu tiên
        {
            try
            {
                currentPageIndex = 0;
                // The page combo's handler is attached here, so this assignment runs
                // cboCountPages_SelectedIndexChanged. That handler binds the page and rebuilds the
                // combo, and the BindGrid call below then loads the same page again.
                cboCountPages.SelectedIndex = currentPageIndex;

                BindGrid();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        private void PrevPage_Click(object sender, EventArgs e)//Lùi 1 trag
        {
            try
            {
                // Only the disabled Previous button on page 0 keeps this index from going
                // negative.
                currentPageIndex--;
                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        private void NextPage_Click(object sender, EventArgs e)// Chuyển qua trang tiếp
        {
            try
            {
                currentPageIndex++;
                cboCountPages.SelectedIndex = currentPageIndex;

                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        private void LastPage_Click(object sender, EventArgs e)// Chuyển về trang cuối cùng
        {
            try
            {
                // Jumps to the last zero-based index, which is also that page's position in
                // cboCountPages.
                currentPageIndex = totalPages;

                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The items are the designer strings "20" to "100", so the parse always succeeds.
                pageSize = short.Parse(cboCount.SelectedItem.ToString());

                cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
                cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;


                // Changing the page size makes the old page position meaningless, so both the page
                // and the combo selection go back to the first page.
                currentPageIndex = 0;
                iSelectedIndex = 0;
                BindGrid();
                if (cboCountPages.SelectedIndex > -1)
                {
                    cboCountPages.SelectedIndex = 0;

                }

                // Rebuilds the page list for the new size while both handlers are still detached.
                // The Clear and reselection therefore do not cause another rebind.
                InitComboxData();


                cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
                cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        /// <summary>
        /// The selected combo position is the zero-based page index. An index of -1, when nothing
        /// is selected, falls back to page 0.
        /// </summary>
        private void cboCountPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pageSize = short.Parse(cboCount.SelectedItem.ToString());
                if (cboCountPages.SelectedIndex == -1)
                {
                    iSelectedIndex = 0;
                    currentPageIndex = 0;
                }
                else
                {
                    iSelectedIndex = cboCountPages.SelectedIndex;
                    currentPageIndex = cboCountPages.SelectedIndex;
                }

                cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
                cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;


                BindGrid();
                InitComboxData();


                cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
                cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }

        #region OK
        /// <summary>
        /// Lists the pages as numbers from 1 to iPages and reselects iSelectedIndex. Every caller
        /// detaches the page combo handler first, so this does not rebind the grid.
        /// </summary>
        private void InitComboxData()
        {
            cboCountPages.Items.Clear();
            for (int i = 1; i <= iPages; i++)
            {
                cboCountPages.Items.Add(i);
            }
            cboCountPages.SelectedIndex = iSelectedIndex;

        }

        #endregion




        /// <summary>
        /// Shows the full department name as a tooltip. When a department is chosen, the receiving
        /// combo is reloaded with the list keyed by the chosen value.
        /// </summary>
        private void cboBoPhanBanGiao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ToolTip tt = new ToolTip();

                tt.ShowAlways = true;

                tt.SetToolTip(cboBoPhanBanGiao, cboBoPhanBanGiao.Text);

                if (cboBoPhanBanGiao.Text != "")
                {
                    FillListBox_BoPhanNhan(db, cboBoPhanBanGiao.SelectedValue.ToString());
                }


            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }
        }



        private void cboBoPhanBanNhan_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                ToolTip tt = new ToolTip();

                tt.ShowAlways = true;

                tt.SetToolTip(cboBoPhanNhan, cboBoPhanNhan.Text);


            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);
            }

        }

        /// <summary>
        /// The header gets a new GUID as transaction code, the handing-over department as sending
        /// unit and the current time. Its record count is the number of rows in _lstDSChoIn. Each
        /// row of that list is copied into one XML record. The file goes under StartupPath\PM6\XML
        /// and is named 01_00_ plus a yyyyMMddHHmmss timestamp.
        /// </summary>
        private void cmdKietXuat_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status == "UPDATE")
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn xuất các thông tin này ra xml không?", "Thông báo", MessageBoxButtons.OKCancel)
                                        == DialogResult.OK)
                    {


                        HeaderXML header = new HeaderXML
                        {
                            MaGiaoDich = Guid.NewGuid().ToString(),
                            MaDvGui = cboBoPhanBanGiao.SelectedValue.ToString(),
                            TenDvGui = cboBoPhanBanGiao.Text,
                            NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                            NguoiGui = txtNguoiChuyen.Text.Trim(),
                            TongSoBanGhi = _lstDSChoIn.Count.ToString()
                        };




                        List<XMLNguoiLXGplx> lstDenGhiXml = new List<XMLNguoiLXGplx>();

                        foreach (var item in _lstDSChoIn)
                        {
                            XMLNguoiLXGplx Record = new XMLNguoiLXGplx();
                            Record.SoGPLX = item.SoGPLX;
                            Record.MaDK = item.MaDK;
                            Record.HoVaTen = item.HoVaTen;
                            Record.NgaySinh = item.NgaySinh;
                            Record.TenQuocTich = item.QuocTich_VN;
                            Record.HangGPLX = item.HangGPLX;
                            Record.NgayTTGPLX = item.NgayTT;
                            Record.NgayHHGPLX = item.NgayHH;
                            Record.SoHoSo = item.SoHoSo;
                            Record.MoTaVN = item.MoTa_VN;
                            Record.NguoiKy = item.NguoiKy;
                            Record.NoiCapGPLX = item.TinhTP;
                            Record.NgayIn = item.NgayIn;
                            Record.MaQuocTich = item.QuocTich;
                            Record.SoSeri = item.SoSeri;
                            lstDenGhiXml.Add(Record);
                        }

                        KetQuaSH.WriteXMLGPLXInfo(Application.StartupPath + "\\PM6\\XML\\01_00_" + string.Format ("{0:yyyyMMddHHmmss}",DateTime.Now) +".xml" , header, lstDenGhiXml);

                        // The path in this message is rebuilt from DateTime.Now rather than reused
                        // from the write call.
                        MessageBox.Show("Kiết xuất xml thành công \n Đường dẫn tại " + Application.StartupPath + "\\PM6\\XML\\01_00_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".xml", "Thông báo ");

                        Common.WriteLog(this, "Kiết xuất phân phối ra Xml.", "Thành công", Utils.GetUser((this.ParentForm)));
                    }

                }
                else
                    MessageBox.Show("Hiện mã phân phối chưa được tạo. Vui lòng thêm mới phân phối ");



            }
            catch (Exception ex)
            {

                // Failures are shown and also written to the log as a failed export.
                Utils.ShowMessageBox(Utils.MessType.TraLoi, ex);


                Common.WriteLog(this, "Kiết xuất phân phối ra Xml gặp lỗi.", "Kiết xuất lỗi", Utils.GetUser((this.ParentForm)));
            }
            finally
            {
                
            }


        }

        private void cmdClosed_Click(object sender, EventArgs e)
        {
            // Any answer except No closes the form.
            if (MessageBox.Show("Bạn có chắc chắn muốn thoát không? ", "Thông báo ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            { }
            else
                this.Close();
        }
    }
}
