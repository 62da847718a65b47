namespace NORLELIO.GPLX.XML
{
    /// <summary>
    /// Kind of exchange file; the writers use the member name as the root element.
    /// </summary>
    public enum LoaiXML
    {
        DANG_KY,
        BAO_CAO1,
        BAO_CAO2,
        SAT_HACH,
        GPLX,
        PM2ToPM4,
        PM5ToPM7,
        PM7ToPM5,
        PM5_PM7,
        RequestUploadHsGplx,
        LoaiDuLieuChung
    }
}
