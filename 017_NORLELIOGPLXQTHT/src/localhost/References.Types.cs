namespace NORLELIO.GPLX.QTHT.localhost
{
    // Data types of the transfer web reference that References.cs names; no code reads their
    // members.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TRANS_LoaiDuLieu
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DM_DonViGTVT
    {
    }
}
