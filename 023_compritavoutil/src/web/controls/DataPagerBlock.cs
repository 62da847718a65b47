/*
 * A DataPager that renders its outer wrapper as a div element, by overriding TagKey, instead of
 * the base class's default tag.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace com.pritavo.util.web.controls
{
    public class DataPagerBlock : DataPager
    {
        protected override global::System.Web.UI.HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }
    }
}
