namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    /// <summary>
    /// The city unit's exam submenu that ucMenuPM5 opens when _isTalvovik is set (never: it is a constant
    /// false). No file holds its own buttons, so it offers the standard exam submenu's.
    /// </summary>
    public class ucMenuQLSH_Talvovik : ucMenuQLSH
    {
    }
}
