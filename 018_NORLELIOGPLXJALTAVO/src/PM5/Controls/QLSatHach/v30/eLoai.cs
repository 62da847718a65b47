namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    /// <summary>
    /// What the session form saves (_intLoai): 1 updates the selected session, 2 adds a new one
    /// (the values cmdGhiLai_KySH_Click and CheckInputKySH test).
    /// </summary>
    enum eLoai
    {
        SUA = 1,
        THEM = 2
    }
}
