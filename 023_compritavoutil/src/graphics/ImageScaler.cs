/*
 * Rescales an image to the width given in the constructor, computes a height that keeps the
 * proportions, and writes the result in the chosen format. getDesiredWidth separately picks a
 * target width from two Dimension values.
 */
using System;
using System.IO;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace com.pritavo.util.graphics
{
	public class ImageScaler
	{
		private int desiredWidth;
		private int desiredHeight;

		public ImageScaler(int desiredWidth)
		{
			this.desiredWidth = desiredWidth;
		}

        public void scaleImage(Stream inputStream, Stream outputStream, System.Drawing.Imaging.ImageFormat imageFormat)
		{
			Image image;
			try
			{
				image = System.Drawing.Image.FromStream(inputStream);
			}
			catch(Exception ex)
			{
				throw new Exception("Error reading image stream!",ex);
			}

            double originalWidth = image.Width;
            double originalHeight = image.Height;

			// The ratio is made at least 1 so that either branch scales the height by
			// desiredWidth/originalWidth. For example, 800x600 to width 200 gives ratio 4 and
			// height 600/4 = 150; 100x50 to width 200 gives 0.5, inverted to 2, and height 50*2 =
			// 100.
			double aspectRatio = originalWidth/desiredWidth;

			if(aspectRatio < 1)
			{
				aspectRatio = 1/aspectRatio;
			}

			if(originalWidth < desiredWidth)
			{
				desiredHeight = (int)(aspectRatio * originalHeight);
			}
			else
			{
				desiredHeight = (int)(originalHeight/aspectRatio);
			}

			Image thumbnail;
			try
			{
				thumbnail = generateThumbnail(image, desiredHeight, desiredWidth);

			}
			catch(Exception ex)
			{
				throw new Exception("Error scaling image!",ex);
			}

			try
			{
				thumbnail.Save(outputStream, imageFormat);
                outputStream.Flush();
			}
			catch(Exception ex)
			{
				throw new Exception("Error writing to image stream!",ex);
			}
			finally
			{
				image.Dispose();
				thumbnail.Dispose();
			}
		}

		/// <summary>
		/// When the ratios differ and the destination is wider than it is tall, the width is the
		/// destination height times the image ratio; otherwise the destination width is used as it
		/// is.
		/// </summary>
		public static int getDesiredWidth(Dimension image, Dimension destination)
		{
			if(image.AspectRatio != destination.AspectRatio)
			{
				if(destination.Width > destination.Height)
				{
					return (int)(destination.Height * image.AspectRatio);
				}
				else
					return destination.Width;
			}
			else
				return destination.Width;
		}
							
		private Image generateThumbnail(Image original, int desiredHeight, int desiredWidth)
		{
			// The whole source rectangle is drawn stretched into the new bitmap, using
			// high-quality bilinear interpolation.
			Bitmap thumbnail = new Bitmap(desiredWidth,desiredHeight);
			Graphics graphic = System.Drawing.Graphics.FromImage(thumbnail);
			graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

			graphic.DrawImage(original,new Rectangle(0,0,thumbnail.Width, thumbnail.Height),0,0,original.Width,original.Height,GraphicsUnit.Pixel);
			graphic.Dispose();
			return thumbnail;
		}
	}
}
