/*
 * Encodes a text string as a UTF-8 QR code with quartile error correction and returns it as a
 * bitmap.
 */
using System.Drawing;

using QRCoder;

namespace QrCodeLib
{
	public class QrCodeLibClass
	{
		public Bitmap CreateQRCode(string str)
		{
			QRCodeGenerator qrGenerator = new QRCodeGenerator();
			// Version -1 lets QRCoder choose the smallest symbol version that fits the text.
			QRCodeData qrCodeData = qrGenerator.CreateQrCode(str,
											   QRCodeGenerator.ECCLevel.Q, true, false, QRCodeGenerator.EciMode.Utf8, -1);
			QRCode qrCode = new QRCode(qrCodeData);
			// Each module is drawn as a four-pixel square.
			Bitmap qrCodeImage = qrCode.GetGraphic(4);

			return qrCodeImage;
		}
	}
}
