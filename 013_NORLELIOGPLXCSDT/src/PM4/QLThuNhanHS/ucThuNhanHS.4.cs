using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CaptureImage;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {




    }
}
