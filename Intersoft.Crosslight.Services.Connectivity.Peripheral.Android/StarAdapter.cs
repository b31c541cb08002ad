/*
 * Drives a printer through an IPeripheralConnection by writing byte command sequences for text,
 * images, barcodes, alignment, paper cutting and the cash drawer. Every public operation first
 * reads device.Connection and does nothing when it is null. An image is passed to BitmapUtility
 * with the requested size. GetBytes then turns each pixel row into a raster command, using
 * ShouldPrint to decide each dot. It joins those rows and the feed commands for blank rows into
 * one buffer, which is written in a single call.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class StarAdapter : PrinterAdapter
	{
		/// <summary>
		/// Holds one command chunk for GetBytes; Length is how many bytes of Data are copied when
		/// the chunks are joined.
		/// </summary>
		private class RasterLine
		{
			private byte[] data;

			private int length;

			public byte[] Data
			{
				get
				{
					return this.data;
				}
				set
				{
					this.data = value;
				}
			}

			public int Length
			{
				get
				{
					return length;
				}
				set
				{
					length = value;
				}
			}

			public RasterLine(byte[] data, int length)
			{
				Data = data;
				Length = length;
			}
		}

		/// <summary>
		/// GetBarcodeWidth maps Mode1 to Mode9 onto bytes 49 to 57 in order; PrintBarcode only uses
		/// Mode1.
		/// </summary>
		public enum BarcodeWidth
		{
			Mode1,
			Mode2,
			Mode3,
			Mode4,
			Mode5,
			Mode6,
			Mode7,
			Mode8,
			Mode9
		}

		private byte[] GetBytes(global::Android.Graphics.Bitmap bitmap)
		{
			global::Android.Graphics.Bitmap resized = global::Android.Graphics.Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);
			int height = resized.Height;
			int width = resized.Width;
			// The 7 extra columns and rows let the last byte of a row read past the image width
			// without going out of bounds. Those cells stay 0, which has zero alpha, so
			// ShouldPrint leaves them blank. For a width of 100, the last byte covers x 96 to 103,
			// and x 100 to 103 are padding.
			int[,] pixels = new int[width + 7, height + 7];

			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					pixels[x, y] = resized.GetPixel(x, y);
				}
			}

			List<StarAdapter.RasterLine> lines = new List<StarAdapter.RasterLine>();
			int totalLength = 0;
			int lineWidth = width;
			int lineCount = height;

			// Rows are capped at 1024 dots; wider images are cut off on the right.
			if (lineWidth > 1024)
			{
				lineWidth = 1024;
			}

			int blankLines = 0;

			for (int j = 0; j < lineCount; j++)
			{
				// Each row is a 9-byte header plus one byte per 8 dots, rounded up; bytes 4 and 5
				// receive the data length once the row is packed.
				byte[] line = new byte[9 + (lineWidth + 7) / 8];
				line[0] = 27;
				line[1] = 29;
				line[2] = 83;
				line[3] = 1;
				line[4] = 0;
				line[5] = 0;
				line[6] = 1;
				line[7] = 0;
				line[8] = 0;
				int length = 9;
				bool hasDots = false;
				for (int k = 0; k < lineWidth; k += 8)
				{
					byte b = 0;
					// Dots are packed most significant bit first, so the dot at x = k lands in bit
					// 7 of the byte.
					for (int m = 0; m < 8; m++)
					{
						b = (byte)(b << 1);
						if (this.ShouldPrint(pixels, k + m, j))
						{
							b = (byte)(b | 1);
							hasDots = true;
						}
					}
					line[length++] = b;
				}
				if (hasDots)
				{
					if (length != 9)
					{
						// Blank rows counted before this row are flushed first as 3-byte feed
						// commands of at most 255 rows each, which keeps the vertical spacing; 600
						// blank rows become feeds of 255, 255 and 90.
						while (blankLines != 0)
						{
							byte[] feed = new byte[]
							{
								27,
								73,
								0
							};
							if (blankLines > 255)
							{
								feed[2] = 255;
								blankLines -= 255;
							}
							else
							{
								feed[2] = (byte)blankLines;
								blankLines = 0;
							}
							lines.Add(new StarAdapter.RasterLine(feed, feed.Length));
							totalLength += feed.Length;
						}
						// The data length is stored low byte first: a 1024-dot row has 128 data
						// bytes, giving 128 and 0.
						line[4] = (byte)((length - 9) % 256);
						line[5] = (byte)((length - 9) / 256);
						lines.Add(new StarAdapter.RasterLine(line, length));
						totalLength += length;
					}
					else
					{
						blankLines++;
					}
				}
				else
				{
					// A row with no printed dot is not sent; it only adds to the count of rows to
					// feed.
					blankLines++;
				}
			}

			// Trailing blank rows are fed the same way, so the paper advances by the image's full
			// height.
			while (blankLines != 0)
			{
				byte[] feed = new byte[]
				{
					27,
					73,
					0
				};
				if (blankLines > 255)
				{
					feed[2] = 255;
					blankLines -= 255;
				}
				else
				{
					feed[2] = (byte)blankLines;
					blankLines = 0;
				}
				lines.Add(new StarAdapter.RasterLine(feed, feed.Length));
				totalLength += feed.Length;
			}

			byte[] destinationArray = new byte[totalLength];
			int offset = 0;

			foreach (StarAdapter.RasterLine current in lines)
			{
				Array.Copy(current.Data, 0, destinationArray, offset, current.Length);
				offset += current.Length;
			}

			return destinationArray;
		}

		private bool ShouldPrint(int[,] pixels, int x, int y)
		{
			// A pixel prints when it is not fully transparent and its weighted brightness 0.21 R +
			// 0.72 G + 0.07 B is below 127. Grey (100,100,100) gives 100 and prints; (128,128,128)
			// gives 128 and does not.
			int threshold = 127;
			int color = pixels[x, y];

			if (global::Android.Graphics.Color.GetAlphaComponent(color) == 0)
			{
				return false;
			}

			if ((((0.21 * global::Android.Graphics.Color.GetRedComponent(color)) + (0.72 * global::Android.Graphics.Color.GetGreenComponent(color))) + (0.07 * global::Android.Graphics.Color.GetBlueComponent(color))) < threshold)
			{
				return true;
			}

			return false;
		}

		public override void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				// Each magnifier is sent as its value minus one, so 2 becomes 1, and a value of 1
				// or less sends no size command. Both sizes are reset to 0 after the text, so
				// later writes print at normal size.
				if (widthMagnifier > 1 || heightMagnifier > 1)
				{
					if (heightMagnifier > 1)
					{
						connection.Write(new byte[]
						{
							27,
							104,
							(byte)(heightMagnifier - 1)
						});
					}
					if (widthMagnifier > 1)
					{
						connection.Write(new byte[]
						{
							27,
							87,
							(byte)(widthMagnifier - 1)
						});
					}
					connection.Write(text);
					connection.Write(new byte[]
					{
						27,
						104,
						0
					});
					connection.Write(new byte[]
					{
						27,
						87,
						0
					});
				}
				else
				{
					connection.Write(text);
				}
			}
		}

		public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				global::Android.Graphics.Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(image, width, height);
				byte[] bytes = GetBytes(bitmap);
				connection.Write(bytes);
			}
		}

		public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				byte barcode = GetBarcode(barcodeType);
				byte barcodeWidth = GetBarcodeWidth(BarcodeWidth.Mode1);
				byte b = 40;
				byte b2 = 50;
				// Code93 and Code128 skip this branch, so nothing is written for them. For other
				// types the header carries the type byte, 50, the width byte and 40, followed by
				// the data and a closing byte of 30.
				if (barcodeType != BarcodeType.Code93 && barcodeType != BarcodeType.Code128)
				{
					connection.Write(new byte[]
					{
						27,
						98,
						barcode,
						b2,
						barcodeWidth,
						b
					});
					connection.Write(data);
					connection.Write(new byte[]
					{
						30
					});
				}
			}
		}

		private byte GetBarcode(BarcodeType barcodeType)
		{
			switch (barcodeType)
			{
			case BarcodeType.Codabar:
				return 56;
			case BarcodeType.Code128:
				return 54;
			case BarcodeType.Code39:
				return 52;
			case BarcodeType.Code93:
				return 55;
			case BarcodeType.Jan13:
				return 51;
			case BarcodeType.Jan8:
				return 50;
			case BarcodeType.Itf:
				return 53;
			case BarcodeType.UpcA:
				return 49;
			case BarcodeType.UpcE:
				return 48;
			}
			// Any barcode type not listed yields 0; GetBarcodeWidth does the same for values
			// outside Mode1 to Mode9.
			return 0;
		}

		private byte GetBarcodeWidth(BarcodeWidth barcodeWidth)
		{
			switch (barcodeWidth)
			{
			case BarcodeWidth.Mode1:
				return 49;
			case BarcodeWidth.Mode2:
				return 50;
			case BarcodeWidth.Mode3:
				return 51;
			case BarcodeWidth.Mode4:
				return 52;
			case BarcodeWidth.Mode5:
				return 53;
			case BarcodeWidth.Mode6:
				return 54;
			case BarcodeWidth.Mode7:
				return 55;
			case BarcodeWidth.Mode8:
				return 56;
			case BarcodeWidth.Mode9:
				return 57;
			}
			return 0;
		}

		public override void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				// Left and Center end the command with 48 and 49; any other alignment falls
				// through to 50.
				if (alignment == HorizontalAlignment.Left)
				{
					connection.Write(new byte[]
					{
						27,
						29,
						97,
						48
					});
					return;
				}
				if (alignment == HorizontalAlignment.Center)
				{
					connection.Write(new byte[]
					{
						27,
						29,
						97,
						49
					});
					return;
				}
				connection.Write(new byte[]
				{
					27,
					29,
					97,
					50
				});
			}
		}

		public override void PartialCutPaper(PeripheralDevice device)
		{
			// Calls the base class's CutPaper directly, which skips the override in this class.
			base.CutPaper(device);
		}

		public override void FeedAndPartialCutPaper(PeripheralDevice device)
		{
			// Calls this class's FeedAndCutPaper, so here a partial cut sends the same bytes as a
			// full feed and cut.
			FeedAndCutPaper(device);
		}

		public override void CutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				// CutPaper writes three newlines before the command, while FeedAndCutPaper writes
				// one. The two commands also differ in their last byte, 48 versus 50.
				connection.Write("\n");
				connection.Write("\n");
				connection.Write("\n");
				connection.Write(new byte[]
				{
					10,
					27,
					100,
					48
				});
			}
		}

		public override void FeedAndCutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				connection.Write("\n");
				connection.Write(new byte[]
				{
					10,
					27,
					100,
					50
				});
			}
		}

		public override void OpenCashDrawer(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;
			if (connection != null)
			{
				connection.Write(new byte[]
				{
					7
				});
			}
		}
	}
}
