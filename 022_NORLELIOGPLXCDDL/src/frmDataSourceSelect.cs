/*
 * Lets a user edit the SQL Server connection string stored under the name
 * "GPLX_ConvertConnectionString" in the executable's config file, and then prepare that database
 * with a Logs table and a set of stored procedures. On load, the saved string is parsed back into
 * the server, database, user and password boxes. Saving builds a new string from the boxes, writes
 * it to the config and test-opens it; only a successful open enables the setup button. Setup
 * copies the boxes through getConnParam into shared string fields, which getconnections and
 * getProcedures read to build their connections. A table or procedure is created only when a
 * lookup finds no object with its name, so running setup again leaves existing objects as they
 * are.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using NORLELIO.GPLX.COMMON;

#endregion

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// Form with four input boxes and two buttons; btnCheckCSDL starts disabled in
    /// InitializeComponent and becomes clickable only after btnSave_Click opens a test connection.
    /// </summary>
    public class frmDataSourceSelect : Form
    {
        #region Private Data Members
        private Button btnSave;
        private Label label1;
        private TextBox txtServerName;
        private TextBox txtDatabaseName;
        private Label label2;
        private TextBox txtUserName;
        private Label label3;
        private TextBox txtPassword;
        private Label label4;
        /// <summary>
        /// Disabled at start, enabled by btnSave_Click after a successful test open, and disabled
        /// again by btnCheckCSDL_Click once setup finishes.
        /// </summary>
        private Button btnCheckCSDL;
        /// <summary>
        /// Holds the connection most recently built by getconnections; getProcedures overwrites it
        /// on every call, so it does not keep a value between calls.
        /// </summary>
        SqlConnection conn;
        SqlCommand cmd;
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when disposing is true is the designer container released; base.Dispose runs in
            // both cases so the form's own resources are still freed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCheckCSDL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(407, 137);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Lưu lại";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tên máy chủ";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(146, 19);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(336, 20);
            this.txtServerName.TabIndex = 2;
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(146, 49);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(336, 20);
            this.txtDatabaseName.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên CSDL";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(146, 79);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(336, 20);
            this.txtUserName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "UserName";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(146, 109);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(336, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Password";
            // 
            // btnCheckCSDL
            // 
            this.btnCheckCSDL.Enabled = false;
            this.btnCheckCSDL.Location = new System.Drawing.Point(146, 137);
            this.btnCheckCSDL.Name = "btnCheckCSDL";
            this.btnCheckCSDL.Size = new System.Drawing.Size(155, 23);
            this.btnCheckCSDL.TabIndex = 9;
            this.btnCheckCSDL.Text = "Khởi tạo thông tin";
            this.btnCheckCSDL.UseVisualStyleBackColor = true;
            this.btnCheckCSDL.Click += new System.EventHandler(this.btnCheckCSDL_Click);
            // 
            // frmDataSourceSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 170);
            this.Controls.Add(this.btnCheckCSDL);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Name = "frmDataSourceSelect";
            this.Text = "Cấu hình kết nối CSDL";
            this.Load += new System.EventHandler(this.frmDataSourceSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Private Data Members
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These four connection parts are shared by every helper below, and only getConnParam
        /// fills them, so they stay empty until a button click copies the text boxes into them.
        /// </summary>
        private string strServerName = "";
        private string strDatabase = "";
        private string userName = "";
        private string password = "";
        #endregion  

        #region Public Methods
        /// <summary>
        /// Khởi tạo Class 
        /// </summary>
        public frmDataSourceSelect()
        {
            // Controls must exist before the Load event fires, because frmDataSourceSelect_Load
            // writes into the text boxes created here.
            this.InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Copies the four boxes exactly as typed, with no trimming or validation; each button
        /// handler calls this first so that getconnections and getProcedures see the current input
        /// rather than the previous click's.
        /// </summary>
        public void getConnParam()
        {
            strServerName = txtServerName.Text;
            strDatabase = txtDatabaseName.Text;
            userName = txtUserName.Text;
            password = txtPassword.Text;
        }
        /// <summary>
        /// Builds a connection string from the boxes, stores it in the config, refreshes the cached
        /// section, then test-opens it; one catch covers every step.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            getConnParam();
            try
            {
                // The builder quotes values that contain separators, so a password such as a;b is
                // written as Password="a;b" and does not split the string.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = strServerName;
                builder.InitialCatalog = strDatabase;
                // Writes Persist Security Info=True into the saved string, so a SqlConnection
                // built from it still reports the password in its ConnectionString after it opens.
                builder.PersistSecurityInfo = true;
                builder.UserID = userName;
                builder.Password = password;
                string strConnection = builder.ConnectionString;
                // ConfigurationUserLevel.None opens the running executable's own config file, not
                // a per-user file.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The entry must already exist: for a missing name the indexer yields null, the
                // assignment throws, and the catch below shows the error message before anything
                // is saved.
                config.ConnectionStrings.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString = strConnection;
                // forceSaveAll set to true writes the file even when the section is not seen as
                // modified.
                config.Save(ConfigurationSaveMode.Modified, true);
                // Without this refresh, later reads through ConfigurationManager.ConnectionStrings
                // would keep returning the cached old value for the rest of the process.
                ConfigurationManager.RefreshSection(config.ConnectionStrings.SectionInformation.SectionName);
                // The test open happens after the save, so a string that cannot connect is still
                // stored; only the success message and the enabling of btnCheckCSDL depend on Open
                // succeeding.
                SqlConnection conTest = new SqlConnection(strConnection);
                conTest.Open();
                MessageBox.Show("Đã lưu lại cấu hình !");
                btnCheckCSDL.Enabled = true;
                // Close runs only on the success path; if Open throws, control jumps straight to
                // the catch.
                conTest.Close();
            }
            catch (Exception)
            {
                // Any exception from building, saving or opening ends up here, and the config may
                // already have been written when the failure came from Open.
                MessageBox.Show("Có lỗi trong quá trình lưu cấu hình, kiểm tra lại các thông số cấu hình.\n Một số trường hợp có thể xảy ra do chương trình bị Firewall hoặc chương trình Antivirus chặn lại !");
            }
        }

        /// <summary>
        /// Fills the boxes from the saved string each time the form loads. A well-formed entry with
        /// this name must exist in the config, because a missing entry or a malformed string throws
        /// out of this handler.
        /// </summary>
        private void frmDataSourceSelect_Load(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder strNewConnectionString = new SqlConnectionStringBuilder(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString);
            // Parts that are absent from the saved string come back from the builder as empty
            // strings, so those boxes simply start blank.
            txtServerName.Text = strNewConnectionString.DataSource;
            txtDatabaseName.Text = strNewConnectionString.InitialCatalog;
            txtUserName.Text = strNewConnectionString.UserID;
            // The password is shown only because the saved string carries it; the box masks it
            // with UseSystemPasswordChar.
            txtPassword.Text = strNewConnectionString.Password;
        }

        /// <summary>
        /// Creates the Logs table and six stored procedures in strDatabase, each only when it is
        /// missing, then reports success and closes the form.
        /// </summary>
        private void btnCheckCSDL_Click(object sender, EventArgs e)
        {
            getConnParam();
            // This local conn hides the field of the same name. getProcedures reassigns the field,
            // but this local stays the same object, so every create command in this handler runs
            // on one connection.
            SqlConnection conn = getconnections();
            string sqlcmd;
            try
            {
                // The connection must be open before checkTableExists, because GetSchema needs an
                // open connection.
                conn.Open();

                // GetSchema looks at the connection's own catalog, which getconnections set from
                // strDatabase.
                if (!checkTableExists("Logs", conn)) //Kiểm tra Table Logs
                {
                    // CVID is an identity column, so inserts into Logs leave it out and SQL Server
                    // numbers rows 1, 2, 3 and so on.
                    sqlcmd = @"CREATE TABLE [dbo].[Logs]
                                            (
	                                            [CVID] [int] IDENTITY(1,1) NOT NULL,
	                                            [SourceName] [varchar](50) NULL,
	                                            [TotalRecord] [int] NULL,
	                                            [TotalSuccess] [int] NULL,
	                                            [TotalFailed] [int] NULL,
	                                            [StartTime] [datetime] NULL,
	                                            [EndTime] [datetime] NULL,
	                                            [ErrorLog] [ntext] NULL
                                            )";
                    // Each creation has its own try, so one failed CREATE does not stop the checks
                    // that follow.
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo Table 
                    }
                    catch (Exception ex) { }
                }
                // getProcedures runs a fresh catalog query for each check, on its own new
                // connection, so a procedure created earlier in this handler is visible to the
                // later checks.
                if (!checkProcExists("usp_Log_Insert", getProcedures(strDatabase))) //Kiểm tra Procedures usp_Log_Insert
                {
                    // usp_Log_Insert accepts @CVID but does not insert it, because the identity
                    // column generates that value.
                    sqlcmd = @"
                    CREATE procedure [dbo].[usp_Log_Insert]
                    (
                    @CVID int
                    ,@SourceName nvarchar(50)
                    ,@TotalRecord int
                    ,@TotalSuccess int
                    ,@TotalFailed int
                    ,@StartTime datetime
                    ,@EndTime datetime
                    ,@ErrorLog ntext
                    )
                    as
                    INSERT INTO [dbo].[Logs]
                               ([SourceName]
                               ,[TotalRecord]
                               ,[TotalSuccess]
                               ,[TotalFailed]
                               ,[StartTime]
                               ,[EndTime]
                               ,[ErrorLog])
                         VALUES
                               (
                    @SourceName
                    ,@TotalRecord
                    ,@TotalSuccess
                    ,@TotalFailed
                    ,@StartTime
                    ,@EndTime
                    ,@ErrorLog)
                    ";
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_Log_Insert
                    }
                    catch (Exception ex) { }
                }
                //Kiểm tra Procedures usp_NguoiLX_GPLX_Convert_Select_DSNhapTay
                if (!checkProcExists("usp_NguoiLX_GPLX_Convert_Select_DSNhapTay", getProcedures(strDatabase)))
                {
                    // The paging range is inclusive at both ends. With pageSize 20 and
                    // selectedPage 3, startNumber is 41 and endNumber is 60, and rows numbered 41
                    // to 60 are returned. Row numbers follow MaDK ascending.
                    sqlcmd = @"
                        CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_DSNhapTay]
	                        (
							  @pageSize		INT,		
							  @selectedPage INT,		
							  @HoVaTen nvarchar(70), 
							  @GioiTinh char(1), 
							  @HangGPLX varchar(3),
							  @SoGPLX varchar(20),
							  @Ngaysinh varchar(8),
							  @TuNgay datetime,
							  @DenNgay datetime 
							)
                        AS
                        BEGIN
	                        DECLARE @startNumber INT 
							DECLARE @endNumber INT
							SET @startNumber = (@selectedPage * @pageSize) - @pageSize + 1
							SET @endNumber = @startNumber + @pageSize - 1;
							
							WITH PAGING(PageNumber,madk, hovaten,sogplx,hanggplx,ngaycapgplx,ngayhhgplx,noict,ngaytao,ngaysua)
								AS
								(
									  SELECT ROW_NUMBER() OVER (ORDER BY MaDK ASC) AS PageNumber
											,madk, hovaten,sogplx,hanggplx,ngaycapgplx,ngayhhgplx,noict,ngaytao,ngaysua
											FROM 
												nguoilx_gplx_old
											WHERE 
												(Hovaten like N'%'+@hovaten+'%' or @hovaten is null or @hovaten ='')
												and (gioitinh like N'%'+@gioitinh+'%' or @gioitinh is null or @gioitinh='')
												and (hanggplx like '%'+@hanggplx+'%' or @hanggplx is null or @hanggplx='')
												and (sogplx like '%'+@sogplx+'%' or @sogplx is null or @sogplx ='')
												and (ngaysinh like '%'+@ngaysinh+'%' or @ngaysinh is null or @ngaysinh='')
												and (ngaytao >= isnull(@tungay,ngaytao))
												and (ngaytao <= isnull(@denngay,ngaytao))
								)
								SELECT *
									,(SELECT MAX(PageNumber) FROM PAGING) AS TotalRows 
								FROM PAGING
								WHERE PageNumber BETWEEN @startNumber AND @endNumber	
							END
                        ";
                    // TotalRows is MAX(PageNumber) over the whole filtered set, which equals the
                    // filtered row count and is repeated on every returned row. A selectedPage
                    // beyond the last page returns no rows. Each text filter is skipped when its
                    // parameter is null or empty; otherwise it matches as a substring through
                    // LIKE.
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_NguoiLX_GPLX_Convert_Select_DSNhapTay
                    }
                    catch (Exception ex) { }
                }

                //Tạo Procedures usp_NguoiLX_GPLX_Insert_Convert
                if (!checkProcExists("usp_NguoiLX_GPLX_Insert_Convert", this.getProcedures(strDatabase)))
                {
                    // Inserts one row into nguoilx_gplx_old straight from the parameters. With SET
                    // NOCOUNT ON, no done-count message is sent, and the final select @@rowcount
                    // returns the number of inserted rows, 1 on success, as a single-column result
                    // set.
                    sqlcmd = @"
                                                CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Insert_Convert]
	                                            @SoGPLX varchar(20),
	                                            @HangGPLX varchar(3),
	                                            @MaDK varchar(25),
	                                            @SoHoSo varchar(5),
	                                            @SoGPLXCu varchar(20),
	                                            @NoiCapGPLX varchar(6),
	                                            @TenNoiCapGPLX nvarchar(100),
	                                            @NgayCapGPLX datetime,
	                                            @CoQuanQLGPLX varchar(6),
	                                            @TenCoQuanQLGPLX nvarchar(100),
	                                            @NgayHHGPLX datetime,
	                                            @NgayTTGPLX datetime,
	                                            @MoTaVN nvarchar(1000),
	                                            @MoTaEN nvarchar(1000),
	                                            @NguoiKy nvarchar(255),
	                                            @MaHTCap varchar(5),
	                                            @TenHTCap nvarchar(100),
	                                            @NoiHocGPLX varchar(6),
	                                            @TenNoiHocLx nvarchar(100),
	                                            @NamHocGPLX int,
	                                            @DuongDanAnh nvarchar(255),
	                                            @HoTenDem nvarchar(50),
	                                            @TenNLX nvarchar(20),
	                                            @HoVaTen nvarchar(70),
	                                            @NgaySinh varchar(8),
	                                            @MaQuocTich varchar(3),
	                                            @TenQuocTich nvarchar(100),
	                                            @NoiCT nvarchar(255),
	                                            @NoiCT_MaDVHC varchar(5),
	                                            @NoiCT_MaDVQL varchar(5),
	                                            @TenDVHC nvarchar(200),
	                                            @SoCMT varchar(20),
	                                            @SoSeri varchar(20),
	                                            @NoiIn nvarchar(50),
	                                            @NgayIn datetime,
	                                            @NgayTra datetime,
	                                            @NguoiTra nvarchar(50),
	                                            @NoiTra nvarchar(50),
	                                            @GhiChu nvarchar(255),
	                                            @NguoiTao nvarchar(30),
	                                            @NguoiSua nvarchar(30),
	                                            @NgayTao datetime,
	                                            @NgaySua datetime,
	                                            @TrangThai bit,
	                                            @GioiTinh char(1),
	                                            @TenGioiTinh nvarchar(50),
	                                            @NgayTT_A1 datetime,
	                                            @NgayTT_A2 datetime,
	                                            @NgayTT_A3 datetime,
	                                            @NgayTT_A4 datetime,
	                                            @NgayTT_B1 datetime,
	                                            @NgayTT_B2 datetime,
	                                            @NgayTT_C datetime,
	                                            @NgayTT_D datetime,
	                                            @NgayTT_E datetime,
	                                            @NgayTT_F datetime,
	                                            @NgayTT_FB2 datetime,
	                                            @NgayTT_FC datetime,
	                                            @NgayTT_FD datetime,
	                                            @NgayTT_FE datetime,
	                                            @RowAffected int output
                                            AS

                                            SET NOCOUNT ON

                                            --IF NOT EXISTS(SELECT SOGPLX,HangGPLX FROM NguoiLX_GPLX WHERE SOGPLX = @SOGPLX AND HangGPLX = @HangGPLX)
                                            --BEGIN

                                            INSERT INTO [dbo].nguoilx_gplx_old(
	                                            [SoGPLX],
	                                            [HangGPLX],
	                                            [MaDK],
	                                            [SoHoSo],
	                                            [SoGPLXCu],
	                                            [NoiCapGPLX],
	                                            [TenNoiCapGPLX],
	                                            [NgayCapGPLX],
	                                            [CoQuanQLGPLX],
	                                            [TenCoQuanQLGPLX],
	                                            [NgayHHGPLX],
	                                            [NgayTTGPLX],
	                                            [MoTaVN],
	                                            [MoTaEN],
	                                            [NguoiKy],
	                                            [MaHTCap],
	                                            [TenHTCap],
	                                            [NoiHocGPLX],
	                                            [TenNoiHocLx],
	                                            [NamHocGPLX],
	                                            [DuongDanAnh],
	                                            [HoTenDem],
	                                            [TenNLX],
	                                            [HoVaTen],
	                                            [NgaySinh],
	                                            [MaQuocTich],
	                                            [TenQuocTich],
	                                            [NoiCT],
	                                            [NoiCT_MaDVHC],
	                                            [NoiCT_MaDVQL],
	                                            [TenDVHC],
	                                            [SoCMT],
	                                            [SoSeri],
	                                            [NoiIn],
	                                            [NgayIn],
	                                            [NgayTra],
	                                            [NguoiTra],
	                                            [NoiTra],
	                                            [GhiChu],
	                                            [NguoiTao],
	                                            [NguoiSua],
	                                            [NgayTao],
	                                            [NgaySua],
	                                            [TrangThai],
	                                            [GioiTinh],
	                                            [TenGioiTinh],
                                             [NgayTT_A1],
                                             [NgayTT_A2],
                                             [NgayTT_A3],
                                             [NgayTT_A4],
                                             [NgayTT_B1],
                                             [NgayTT_B2],
                                             [NgayTT_C],
                                             [NgayTT_D],
                                             [NgayTT_E],
                                             [NgayTT_F],
                                             [NgayTT_FB2],
                                             [NgayTT_FC],
                                             [NgayTT_FD],
                                             [NgayTT_FE]
                                            ) SELECT
	                                            @SoGPLX,
	                                            @HangGPLX,
	                                            --(SELECT [GPLX_Convert].[dbo].[CreateNewMaDK] ('00')),
	                                            @MaDK,
	                                            @SoHoSo,
	                                            @SoGPLXCu,
	                                            @NoiCapGPLX,
	                                            @TenNoiCapGPLX,
	                                            @NgayCapGPLX,
	                                            @CoQuanQLGPLX,
	                                            @TenCoQuanQLGPLX,
	                                            @NgayHHGPLX,
	                                            @NgayTTGPLX,
	                                            @MoTaVN,
	                                            @MoTaEN,
	                                            @NguoiKy,
	                                            @MaHTCap,
	                                            @TenHTCap,
	                                            @NoiHocGPLX,
	                                            @TenNoiHocLx,
	                                            @NamHocGPLX,
	                                            @DuongDanAnh,
	                                            @HoTenDem,
	                                            @TenNLX,
	                                            @HoVaTen,
	                                            @NgaySinh,
	                                            @MaQuocTich,
	                                            @TenQuocTich,
	                                            @NoiCT,
	                                            @NoiCT_MaDVHC,
	                                            @NoiCT_MaDVQL,
	                                            @TenDVHC,
	                                            @SoCMT,
	                                            @SoSeri,
	                                            @NoiIn,
	                                            @NgayIn,
	                                            @NgayTra,
	                                            @NguoiTra,
	                                            @NoiTra,
	                                            @GhiChu,
	                                            @NguoiTao,
	                                            @NguoiSua,
	                                            @NgayTao,
	                                            @NgaySua,
	                                            @TrangThai,
	                                            @GioiTinh,
	                                            @TenGioiTinh,
	                                            @NgayTT_A1,
	                                            @NgayTT_A2,
	                                            @NgayTT_A3,
	                                            @NgayTT_A4,
	                                            @NgayTT_B1,
	                                            @NgayTT_B2,
	                                            @NgayTT_C,
	                                            @NgayTT_D,
	                                            @NgayTT_E,
	                                            @NgayTT_F,
	                                            @NgayTT_FB2,
	                                            @NgayTT_FC,
	                                            @NgayTT_FD,
	                                            @NgayTT_FE
                                            	

                                            --END
                                            select @@rowcount
                                            --endregion

                                            ";
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_NguoiLX_GPLX_Insert_Convert
                    }
                    catch (Exception ex)
                    {
                        // This is the only creation whose failure is shown to the user; errors
                        // from the other CREATE statements are caught and discarded.
                        MessageBox.Show(ex.Message);
                    }
                }
                //Tạo Procedures usp_NguoiLX_GPLX_Convert_Select_ByMaDK
                if (!checkProcExists("usp_NguoiLX_GPLX_Convert_Select_ByMaDK", this.getProcedures(strDatabase)))
                {
                    // Returns every column of the nguoilx_gplx_old rows whose madk equals the
                    // parameter, so zero or more rows.
                    sqlcmd = @"CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_ByMaDK] 
	                    @madk nvarchar(50)
                    AS
                    BEGIN
	                    SET NOCOUNT ON;
	                    SELECT *
	                    FROM nguoilx_gplx_old
	                    WHERE madk = @madk
                    END";
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_NguoiLX_GPLX_Convert_Select_ByMaDK
                    }
                    catch (Exception ex) { }
                }
                //Tạo Procedures update
                if (!checkProcExists("usp_NguoiLX_GPLX_Convert_Update", this.getProcedures(strDatabase)))
                {
                    // Updates the row selected by MaDK, and the SET list leaves MaDK itself
                    // unchanged. @@ERROR is read right after the UPDATE to choose between rollback
                    // and commit; an UPDATE that matches no rows raises no error and commits.
                    sqlcmd = @"CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Update]
	                                        @SoGPLX varchar(20),
	                                        @HangGPLX varchar(3),
	                                        @MaDK varchar(25),
	                                        @SoGPLXCu varchar(20),
	                                        @NoiCapGPLX varchar(6),
	                                        @NgayCapGPLX datetime,
	                                        @CoQuanQLGPLX varchar(6),
	                                        @NgayHHGPLX datetime,
	                                        @NgayTTGPLX datetime,
	                                        @MaHTCap varchar(5),
	                                        @DuongDanAnh nvarchar(255),
	                                        @HoVaTen nvarchar(70),
	                                        @NgaySinh varchar(8),
	                                        @MaQuocTich varchar(3),
	                                        @NoiCT nvarchar(50),
	                                        @SoCMT varchar(20),
	                                        @SoSeri varchar(20),
	                                        @GhiChu nvarchar(255),
	                                        @NguoiSua nvarchar(30),
	                                        @NgaySua datetime,
	                                        @TrangThai bit,
	                                        @GioiTinh char(1),
                                            @TenGioiTinh nvarchar(50),
                                            @NgayTT_A1 datetime,
                                            @NgayTT_A2 datetime,
                                            @NgayTT_A3 datetime,
                                            @NgayTT_A4 datetime,
                                            @NgayTT_B1 datetime,
                                            @NgayTT_B2 datetime,
                                            @NgayTT_C datetime,
                                            @NgayTT_D datetime,
                                            @NgayTT_E datetime,
                                            @NgayTT_F datetime,
                                            @NgayTT_FB2 datetime,
                                            @NgayTT_FC datetime,
                                            @NgayTT_FD datetime,
                                            @NgayTT_FE datetime
                                        AS
                                        BEGIN
	                                        --SET NOCOUNT ON
	                                        --DECLARE @ReturnCode INT
	                                        BEGIN TRANSACTION
                                        	
	                                        UPDATE [dbo].[NguoiLX_GPLX_Old] SET
	                                        --[MaDK] = @MaDK,
                                            [SoGPLX] = @SoGPLX,
                                            [HangGPLX] = @HangGPLX,
	                                        [SoGPLXCu] = @SoGPLXCu,
	                                        [NoiCapGPLX] = @NoiCapGPLX,
	                                        [NgayCapGPLX] = @NgayCapGPLX,
	                                        [NgayHHGPLX] = @NgayHHGPLX,
	                                        [NgayTTGPLX] = @NgayTTGPLX,
	                                        [MaHTCap] = @MaHTCap,
	                                        [DuongDanAnh] = @DuongDanAnh,
	                                        [HoVaTen] = @HoVaTen,
	                                        [NgaySinh] = @NgaySinh,
	                                        [MaQuocTich] = @MaQuocTich,
	                                        [NoiCT] = @NoiCT,
	                                        [SoCMT] = @SoCMT,
	                                        [SoSeri] = @SoSeri,
	                                        [GhiChu] = @GhiChu,
	                                        [NguoiSua] = @NguoiSua,
	                                        [NgaySua] = @NgaySua,
	                                        [TrangThai] = @TrangThai,
	                                        [GioiTinh] = @GioiTinh,
                                            [TenGioiTinh]=@TenGioiTinh ,
                                            [NgayTT_A1]=@NgayTT_A1 ,
                                            [NgayTT_A2]=@NgayTT_A2 ,
                                            [NgayTT_A3]=@NgayTT_A3 ,
                                            [NgayTT_A4]=@NgayTT_A4 ,
                                            [NgayTT_B1]=@NgayTT_B1 ,
                                            [NgayTT_B2]=@NgayTT_B2 ,
                                            [NgayTT_C]=@NgayTT_C ,
                                            [NgayTT_D]=@NgayTT_D ,
                                            [NgayTT_E]=@NgayTT_E ,
                                            [NgayTT_F]=@NgayTT_F ,
                                            [NgayTT_FB2]=@NgayTT_FB2 ,
                                            [NgayTT_FC]=@NgayTT_FC ,
                                            [NgayTT_FD]=@NgayTT_FD ,
                                            [NgayTT_FE]=@NgayTT_FE 
	                                        WHERE
	                                        [MaDK] = @MaDK	
                                        	
	                                        -- ERROR CHECK
	                                        IF @@ERROR <> 0
                                           ROLLBACK TRANSACTION
                                          ELSE 
                                           COMMIT TRANSACTION
                                          
                                        END	";
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_NguoiLX_GPLX_Convert_Update
                    }
                    catch (Exception ex) { }
                }
                //Tạo Procedures usp_NguoiLX_GPLX_Convert_Select_ByUser
                if (!checkProcExists("usp_NguoiLX_GPLX_Convert_Select_ByUser", this.getProcedures(strDatabase)))
                {
                    // Returns every column of the nguoilx_gplx_old rows created by the given
                    // NguoiTao value, with no paging.
                    sqlcmd = @"CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_ByUser] 
	                    @NguoiTao nvarchar(30)
                    AS
                    BEGIN
	                    SET NOCOUNT ON;
	                    SELECT *
	                    FROM nguoilx_gplx_old
	                    WHERE NguoiTao = @NguoiTao
                    END";
                    try
                    {
                        createFucn(conn, sqlcmd); //Tạo usp_NguoiLX_GPLX_Convert_Select_ByUser
                    }
                    catch (Exception ex) { }
                }
                // This message is reached even when some creations failed inside their own catch
                // blocks, so it does not prove that every object now exists.
                MessageBox.Show("Khởi tạo thông tin thành công.");
                btnCheckCSDL.Enabled = false;
                // Closing ends the dialog; opening it again reloads the boxes from the config
                // through the Load handler.
                this.Close();
            }
            catch (Exception ex)
            {
                // Failures outside the inner try blocks, such as a failed Open, a schema query or
                // a catalog lookup, end setup here without any message to the user.
                conn.Close();
            }
        }
        /// <summary>
        /// Returns a one-column table (specific_name) listing every stored procedure in
        /// databaseName. It queries that database's information_schema.routines by three-part name,
        /// so the result does not depend on the connection's current catalog.
        /// </summary>
        private DataTable getProcedures(string databaseName)
        {

            DataTable dt = new DataTable();

            // Closing brackets are doubled so the name stays inside the brackets: a database named
            // a]b becomes [a]]b].
            string query = "select specific_name from [" + databaseName.Replace("]", "]]") + "].information_schema.routines where routine_type = 'PROCEDURE'";
            // A new connection is built for each lookup and is stored in the field conn as a side
            // effect.
            conn = getconnections();
            SqlDataAdapter da = new SqlDataAdapter(query, conn);
            // Fill opens a closed connection itself and closes it again afterwards, so no Open
            // call is needed here.
            da.Fill(dt);

            return dt;
        }
        /// <summary>
        /// Builds a new, unopened SqlConnection from the four shared fields, stores it in the field
        /// conn and returns that same object. Unlike btnSave_Click, it does not set
        /// PersistSecurityInfo.
        /// </summary>
        private SqlConnection getconnections()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = strServerName;
            builder.InitialCatalog = strDatabase;
            builder.UserID = userName;
            builder.Password = password;
            conn = new SqlConnection(builder.ConnectionString);
            return conn;
        }

        /// <summary>
        /// Returns true when any row's specific_name exactly equals procName. string.Equals is
        /// ordinal and case-sensitive, so USP_LOG_INSERT would not match usp_Log_Insert, and a
        /// procedure in any schema counts.
        /// </summary>
        private bool checkProcExists(string procName, DataTable tblProc)
        {
            var name = from r in tblProc.AsEnumerable()
                       where r.Field<string>("specific_name").Equals(procName)
                       select r.Field<string>("specific_name");

            return name.Count<string>() > 0;
        }

        /// <summary>
        /// Returns true when the connection's schema list holds a table named tableName in any
        /// schema. Both sides are lowercased, so LOGS matches Logs. The connection must already be
        /// open.
        /// </summary>
        private bool checkTableExists(string tableName, SqlConnection conn)
        {
            var tables = from r in conn.GetSchema("tables").AsEnumerable()
                    where r.Field<string>("TABLE_NAME").ToLower() == tableName.ToLower()
                    select r.Field<string>("TABLE_NAME");

            return tables.Count<string>() > 0;
        }

        /// <summary>
        /// Runs one statement and opens the connection first only if it is Closed, so a connection
        /// the caller already opened is reused. ExecuteNonQuery returns -1 for statements such as
        /// CREATE TABLE or CREATE PROCEDURE, which makes the result true, while a statement that
        /// reports affected rows returns 0 or more and gives false.
        /// </summary>
        private bool createFucn(SqlConnection conn, string strCmd)
        {
            if (conn.State == ConnectionState.Closed) conn.Open();
            SqlCommand cmd = new SqlCommand(strCmd, conn);

            if (0 > cmd.ExecuteNonQuery())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        private bool isReady()
        {
            return false;
        }
        
        /// <summary>
        /// Replaces the "GPLX_ConvertConnectionString" entry in the executable's config with strCon
        /// by removing any entry with that name and then adding a new settings object.
        /// </summary>
        public void save_new_connection(string strCon)
        {
            string connectionstring = ConfigurationManager.ConnectionStrings.ToString();
            var connectionStringsSettingsNew = new ConnectionStringSettings();
            connectionStringsSettingsNew.ConnectionString = strCon;
            connectionStringsSettingsNew.Name = "GPLX_ConvertConnectionString";

            //==============================================
            //UPDATE
            //==============================================	
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // This is the same connectionStrings section that config.ConnectionStrings exposes,
            // reached by its section name.
            ConnectionStringsSection connStringsSecton = (ConnectionStringsSection)config.GetSection("connectionStrings");
            // Removing first and then adding leaves exactly one entry under this name, holding
            // strCon.
            connStringsSecton.ConnectionStrings.Remove(connectionStringsSettingsNew.Name);
            connStringsSecton.ConnectionStrings.Add(connectionStringsSettingsNew);
            // Unlike btnSave_Click, this save does not pass forceSaveAll, so only sections seen as
            // modified are written.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }
    }
}
