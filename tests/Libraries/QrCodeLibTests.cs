using System.Drawing;
using QrCodeLib;
using Xunit;
using ZXing;

namespace GPLX.Tests.Libraries
{
    public class QrCodeLibTests
    {
        [Fact]
        public void CreateQRCode_DecodesBackToTheSameText()
        {
            // Vietnamese text: the UTF-8 ECI must keep the diacritics.
            const string text = "790123456789|NGUYỄN VĂN AN|B2|13/12/2026";
            using (Bitmap image = new QrCodeLibClass().CreateQRCode(text))
            {
                var reader = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.QR_CODE } } };
                Result result = reader.Decode(image);

                Assert.NotNull(result);
                Assert.Equal(text, result.Text);
            }
        }
    }
}
