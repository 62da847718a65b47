namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    /// <summary>
    /// The city unit's exam submenu that ucMenuPM5 opens when _isTalvovik is set (never: it is a constant
    /// false). It offers the standard exam submenu's buttons.
    /// </summary>
    public class ucMenuQLSH_Talvovik : ucMenuQLSH
    {
    }
}
