namespace NORLELIO.GPLX.QTHT.localhost
{
    // Data types of the transfer web reference that References.cs names and does not hold
    // (its proxy class is not in the project); no code reads their members.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TRANS_LoaiDuLieu
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DM_DonViGTVT
    {
    }
}
