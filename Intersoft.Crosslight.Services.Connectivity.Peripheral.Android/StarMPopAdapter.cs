/*
 * Drives a printer by writing fixed command bytes and text directly to the device's
 * StarMPopConnection. Every command reads device.Connection first and does nothing when it is
 * null, so a connection must already exist. Images are resized, then GetBytes turns them into a
 * single stream of per-row raster commands, using ShouldPrint to choose the dark pixels, and the
 * whole stream goes out in one Write.
 */
using System;
using Intersoft.Crosslight.Android;
using Android.Graphics;
using System.Collections.Generic;

using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class StarMPopAdapter : PrinterAdapter
	{
		#region IPrinterAdapter Members

		/// <summary>
		/// Font changes are accepted and ignored for this printer.
		/// </summary>
		public override void ChangeFont(PeripheralDevice device, byte font)
		{
		}

		#endregion

		#region IPrinterAdapter Members

		/// <summary>
		/// Only Bluetooth devices get a StarMPopConnection; every other type gets null instead of
		/// the base class's connection.
		/// </summary>
		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			if (device.ConnectionType == ConnectionType.Bluetooth)
			{
				return new StarMPopConnection(device);
			}

			return null;
		}
		#endregion

		#region IPrinterAdapter Members

		public override void PrintEnter(PeripheralDevice device)
		{
			var connection = device.Connection;

			if (connection != null)
				connection.Write("\r\n");
		}

		public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			var connection = device.Connection;

            if (connection != null)
            {
                var bitmap = BitmapUtility.LoadAndResizeBitmap(image, width, height);
                byte[] bytes = GetBytes(bitmap);
                connection.Write(bytes);
            }
		}

		public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				// Each listed type writes a six-byte header that differs only in its third byte;
				// an unlisted type writes no header, but the data and the closing byte are still
				// sent.
				switch (barcodeType)
				{
					case BarcodeType.Codabar:
						connection.Write(new byte[] { 27, 98, 8, 2, 2, 48 });
						break;
					case BarcodeType.Code128:
						connection.Write(new byte[] { 27, 98, 6, 2, 2, 48 });
						break;
					case BarcodeType.Code93:
						connection.Write(new byte[] { 27, 98, 4, 2, 2, 48 });
						break;
					case BarcodeType.Code39:
						connection.Write(new byte[] { 27, 98, 7, 2, 2, 48 });
						break;
					case BarcodeType.ITF:
						connection.Write(new byte[] { 27, 98, 3, 2, 2, 48 });
						break;
					case BarcodeType.UPCE:
						connection.Write(new byte[] { 27, 98, 2, 2, 2, 48 });
						break;
					case BarcodeType.EAN128:
						connection.Write(new byte[] { 27, 98, 5, 2, 2, 48 });
						break;
					case BarcodeType.EAN13_JAN13:
						connection.Write(new byte[] { 27, 98, 1, 2, 2, 48 });
						break;
					case BarcodeType.EAN8_JAN8:
						connection.Write(new byte[] { 27, 98, 0, 2, 2, 48 });
						break;
				}

				connection.Write(data);
				connection.Write(new byte[] { 30 });
			}
		}

		public override void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				// Any alignment other than Left or Center, including Right, takes the last branch.
				if (alignment == HorizontalAlignment.Left)
				{
					connection.Write(new byte[] { 27, 29, 97, 0 });
				}
				else if (alignment == HorizontalAlignment.Center)
				{
					connection.Write(new byte[] { 27, 29, 97, 1 });
				}
				else
				{
					connection.Write(new byte[] { 27, 29, 97, 2 });
				}
			}
		}

		public override void FeedPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				connection.Write("\r\n \r\n");
			}
		}

		public override void CutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				connection.Write(new byte[] { 27, 100, 3 });
			}
		}

		public override void PartialCutPaper(PeripheralDevice device)
		{
			// Calls the base class's CutPaper, not the override above, so this sends whatever
			// bytes PrinterAdapter defines.
			base.CutPaper(device);
		}

		public override void FeedAndPartialCutPaper(PeripheralDevice device)
		{
			// Partial and full feed-and-cut send identical bytes here.
			FeedAndCutPaper(device);
		}

		public override void FeedAndCutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				connection.Write("\r\n \r\n");
				connection.Write(new byte[] { 27, 100, 3 });
			}
		}

		public override void OpenCashDrawer(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				connection.Write(new byte[] { 7 });
			}
		}
		#endregion

		#region Private Members

		/// <summary>
		/// Pairs a buffer with the number of its bytes to copy; in this file Length always equals
		/// the buffer's size.
		/// </summary>
		private class SizedByteArray
		{
			private byte[] m_data;
			private int m_length;

			public byte[] Data
			{
				get { return m_data; }
				set { m_data = value; }
			}

			public int Length
			{
				get { return m_length; }
				set { m_length = value; }
			}

			public SizedByteArray(byte[] data, int length)
			{
				this.Data = data;
				this.Length = length;
			}
		}

		/// <summary>
		/// Emits one command for each row with a dark pixel and folds runs of blank rows into feed
		/// commands, then concatenates all the pieces in order.
		/// </summary>
		private byte[] GetBytes(Bitmap bitmap)
		{
			var newBitmap = Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);
			int height = newBitmap.Height;
			int width = newBitmap.Width;

			// The 7 extra cells let the last 8-pixel group read past the edge; they stay 0, whose
			// alpha is zero, so they print blank. Width 10: the second group reads columns 8–15.
			int[,] pixels = new int[width + 7, height + 7];
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					pixels[x, y] = newBitmap.GetPixel(x, y);
				}
			}

			List<SizedByteArray> SizedByteArrayList = new List<SizedByteArray>();
			int numByteToPrint = 0;
			int pixelsWide = width;
			int pixelsHigh = height;
			// Rows are capped at 1024 pixels, so a row buffer holds at most 9 + 128 = 137 bytes;
			// pixels further right are dropped.
			if (pixelsWide > 1024)
				pixelsWide = 1024;

			int numBlankRows = 0;
			//each row
			for (int row = 0; row < pixelsHigh; row++)
			{
				// Nine header bytes plus one byte per 8 pixels, rounded up; width 100 gives 9 + 13
				// = 22 bytes.
				var DataToSend = new byte[9 + (pixelsWide + 7) / 8];
				DataToSend[0] = 27;
				DataToSend[1] = 29;
				DataToSend[2] = 83;
				DataToSend[3] = 1;
				//Byte count (L)
				DataToSend[4] = 0;
				//Byte count (H)
				DataToSend[5] = 0;
				//Line feed pitch
				DataToSend[6] = 1;
				//m (absolute mode)
				DataToSend[7] = 0;
				//k (no vertical feed)
				DataToSend[8] = 0;
				int nDataSent = 9;
				bool bFoundOne = false;
				//each pixel, 8 at a time
				for (int col = 0; col < pixelsWide; col += 8)
				{
					byte b1 = 0;
					//each bit
					for (int p = 0; p < 8; p++)
					{
						//move the other bits in b1 over by 1
						b1 <<= 1;
						//if this pixel should be printed, set the bit
						if (ShouldPrint(pixels, col + p, row))
						{
							//set the bit on
							b1 |= 0x0001;
							//found one bit to print
							bFoundOne = true;
						}
					}
					// The group's leftmost pixel ends in the highest bit because each later pixel
					// shifts it left; a dark first pixel alone gives 0x80.
					DataToSend[nDataSent++] = b1;
				}
				if (bFoundOne)
				{
					//found at least one pixel in this row
					if (nDataSent != 9)
					{
						//row isn't blank
						while (numBlankRows != 0)
						{
							// Pending blank rows are written before this row as one or more
							// three-byte commands, with the count in the last byte when it is 255
							// or less.
							var c = new byte[] { 27, 73, 0x00 };
							if (numBlankRows > 255)
							{
								numBlankRows -= 255;
							}
							else
							{
								c[2] = (byte)numBlankRows;
								numBlankRows = 0;
							}
							SizedByteArrayList.Add(new SizedByteArray(c, c.Length));
							numByteToPrint += c.Length;
						}
						// Data length after the 9-byte header, low byte first: width 100 gives 22
						// - 9 = 13, so L = 13 and H = 0.
						DataToSend[4] = (byte)((nDataSent - 9) % 256);
						DataToSend[5] = (byte)((nDataSent - 9) / 256);
						SizedByteArrayList.Add(new SizedByteArray(DataToSend, nDataSent));
						numByteToPrint += nDataSent;
					}
					else
						++numBlankRows;
				}
				else
				{
					++numBlankRows;
				}
			}
			// Blank rows at the bottom of the image are written the same way.
			if (numBlankRows != 0)
			{
				//line-feed blank lines at end
				while (numBlankRows != 0)
				{
					var c = new byte[] { 27, 73, 0x00 };
					if (numBlankRows > 255)
					{
						numBlankRows -= 255;
					}
					else
					{
						c[2] = (byte)numBlankRows;
						numBlankRows = 0;
					}
					SizedByteArrayList.Add(new SizedByteArray(c, c.Length));
					numByteToPrint += c.Length;
				}
			}
			// numByteToPrint was summed as each piece was added, so this buffer is exactly filled.
			var arrayToPrint = new byte[numByteToPrint];
			int numByteCopiedToPrintArray = 0;
			foreach (var arrayItem in SizedByteArrayList)
			{
				Array.Copy(arrayItem.Data, 0, arrayToPrint, numByteCopiedToPrintArray, arrayItem.Length);
				numByteCopiedToPrintArray += arrayItem.Length;
			}
			return arrayToPrint;
		}

		private bool ShouldPrint(int[,] pixels, int n, int n2)
		{
			//lightness or 'threshold'.
			const int THRESH = 127;

			var pixel = pixels[n, n2];

			//skip if pixel is transparent
			if (global::Android.Graphics.Color.GetAlphaComponent(pixel) == 0)
				return false;

			// A pixel prints when its weighted luminance is below 127: pure red gives 0.21 × 255 ≈
			// 53.6 and prints, while pure green gives 0.72 × 255 ≈ 183.6 and stays blank.
			if ((0.21 * global::Android.Graphics.Color.GetRedComponent(pixel) + 0.72 * global::Android.Graphics.Color.GetGreenComponent(pixel) + 0.07 * global::Android.Graphics.Color.GetBlueComponent(pixel)) < THRESH)
				return true;

			return false;
		}

		#endregion
	}
}
