using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using CaptureImage.Controller;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.BridgeData;
using NORLELIO.GPLX.DAL.GPLX;
using NORLELIO.GPLX.DAL.GPLX.Entities;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BO;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.XML;
using NORLELIO.GPLX.DM.Common.MessageBox.Forms;
using NORLELIO.GPLX.DM.Common.OcrData;
using NORLELIO.GPLX.DM.Control.CaptureImage;
using NORLELIO.GPLX.DM.Controls.Classes;
using NORLELIO.GPLX.DM.Controls.Controls.WaitingForm;
using NORLELIO.GPLX.DM.Lib.Win32;
using NORLELIO.GPLX.DM.VideoCapture;
using NORLELIO.GPLX.DM.VideoCapture.DirectShow;
using NORLELIO.GPLX.QTHT.BO;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.CSDT.PM4.Cache;
using NORLELIO.GPLX.DAL.VPDK.InsertIntoDb;
using NORLELIO.GPLX.DM.VideoCapture_Emgu.CaptureBO;
using Emgu.CV;
using Emgu.CV.CvEnum;
using NORLELIO.GPLX.CSDT.MailUtility;


namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
      
    }



   
}
