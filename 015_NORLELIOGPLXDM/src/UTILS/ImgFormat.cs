namespace NORLELIO.GPLX.DM.UTILS
{
    /// <summary>
    /// Image formats, with Jpeg as the default value 0.
    /// </summary>
    public enum ImgFormat
    {
        Jpeg = 0,
        Bmp = 1
    }
}
