using System.Xml.Serialization;

namespace NORLELIO.GPLX.DM.LINQDATA
{
    public partial class DM_HTCapGPLX
    {

    }
}
