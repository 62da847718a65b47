namespace NORLELIO.GPLX.CSDT.DVCong {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>A licence row of the public-service check checkGPLX_Exist_JaltaVo (nothing reads its fields).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class usp_NguoiLX_GPLX_CheckSoGPLX_DVCONGResult {
    }

    // The asynchronous-completion delegates of DVCong and their argument types.
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    public delegate void hosoCompletedEventHandler(object sender, hosoCompletedEventArgs e);
    public delegate void update_trangthai_hosoCompletedEventHandler(object sender, update_trangthai_hosoCompletedEventArgs e);
    public delegate void update_LoaiHSCompletedEventHandler(object sender, update_LoaiHSCompletedEventArgs e);
    public delegate void checkGPLX_Exist_JaltaVoCompletedEventHandler(object sender, checkGPLX_Exist_JaltaVoCompletedEventArgs e);
    public delegate void checkGPLX_Exist_TWCompletedEventHandler(object sender, checkGPLX_Exist_TWCompletedEventArgs e);

    public class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs { internal HelloWorldCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
    public class hosoCompletedEventArgs : AsyncCompletedEventArgs { internal hosoCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
    public class update_trangthai_hosoCompletedEventArgs : AsyncCompletedEventArgs { internal update_trangthai_hosoCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
    public class update_LoaiHSCompletedEventArgs : AsyncCompletedEventArgs { internal update_LoaiHSCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
    public class checkGPLX_Exist_JaltaVoCompletedEventArgs : AsyncCompletedEventArgs { internal checkGPLX_Exist_JaltaVoCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
    public class checkGPLX_Exist_TWCompletedEventArgs : AsyncCompletedEventArgs { internal checkGPLX_Exist_TWCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(e, c, u) { } }
}
