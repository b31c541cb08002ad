/*
 * Turns high-level receipt operations into ESC/POS byte sequences and writes them to the device's
 * connection. The printing methods read device.Connection and do nothing when it is null.
 * Multi-column text is padded with String.Format and then passes through the single-string
 * PrintText, so all text shares one size-command path. Images go from a bitmap to an ARGB pixel
 * grid. PrintImageCore sends that grid as 24-row bands, using RecollectSlice to pack pixels into
 * bytes and ShouldPrint to decide which dots are black. Barcodes are sent to one private method
 * per symbology, and each method checks its input before it writes anything.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Every public member is virtual, so a subclass can replace a single command sequence without
	/// rewriting the rest.
	/// </summary>
	public class PrinterAdapter : PeripheralAdapter, IPrinterAdapter
	{
		/// <summary>
		/// ESC and GS are the two ESC/POS prefix bytes that the command arrays and inline writes
		/// below begin with.
		/// </summary>
		static readonly byte ESC = 27;
		static readonly byte GS = 29;
		static readonly byte[] LINE_FEED = new byte[] { 0x0A };

		static readonly byte[] command_partial_cut = new byte [] { GS, 0x56, 0x00 };
		static readonly byte[] command_full_cut = new byte [] { GS, 0x56, 0x01 };
		static readonly byte[] command_init = new byte [] { ESC, 0x40 };
		/// <summary>
		/// ESC * with mode 0x21 selects the 24-dot column mode, which is why RecollectSlice returns
		/// three bytes per column.
		/// </summary>
		static readonly byte[] command_image_init = new byte[] { ESC, 0x2A, 0x21 };
		/// <summary>
		/// ESC 3 sets the line spacing; 0x18 (24) equals the band height in PrintImageCore, so
		/// consecutive bands touch without white gaps.
		/// </summary>
		static readonly byte[] command_image_newlineminisize = new byte[] { ESC, 0x33, 0x18 };
		/// <summary>
		/// Restores a wider spacing after an image, so text that follows is not printed at image
		/// spacing.
		/// </summary>
		static readonly byte[] command_image_newlinenormal = new byte[] { ESC, 0x33, 0x1E };
		static readonly byte[] command_image_newline = new byte[] { 0x0A };

		/// <summary>
		/// Only BLUETOOTH and ETHERNET are matched explicitly; any other connection type, including
		/// unknown values, falls through to USB.
		/// </summary>
		protected override IPeripheralConnection CreateConnection (PeripheralDevice device)
		{
			switch (device.ConnectionType) {
			case ConnectionType.BLUETOOTH:
				return new BluetoothConnection (device);
			case ConnectionType.ETHERNET:
				return new EthernetConnection (device);
			default:
				return new UsbConnection (device);
			}
		}

		/// <summary>
		/// The font byte is passed unchanged as the ESC ! print-mode argument, so the caller
		/// supplies the bit flags.
		/// </summary>
		public virtual void ChangeFont(PeripheralDevice device, byte font)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write (new byte[]{ ESC, 0x21, font });
			}
		}

		public virtual void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				if (widthMagnifier > 1 || heightMagnifier > 1) {
					// GS ! puts the width factor in the high nibble and the height factor in the
					// low nibble, both zero-based; width 2 and height 3 give 0x10*1 + 2 = 0x12.
					connection.Write (new byte[]{ GS, 0x21, (byte)(0x10 * (widthMagnifier - 1) + (heightMagnifier - 1)) });
		
					connection.Write (text);
					// Resets the size to normal, so the enlargement applies only to this text.
					connection.Write (new byte[]{ GS, 0x21, 0 });
				} else {
					connection.Write (text);
				}
			}
		}

		public virtual void PrintText(PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			// Reserves one column for the space the format string puts between left and right.
			rowWidth = rowWidth - 1;

			bool trimmed = false;
			int available = rowWidth - left.Length;

			if (available < right.Length) {
				if (enableElipsis) {
					// The left text is shortened by exactly the overflow; with rowWidth 32, a
					// 30-character left and a 4-character right, available is 1, so left becomes
					// 30 + (1 - 4) = 27 characters and the row is again 32 wide. No ellipsis
					// characters are added.
					left = left.Substring (0, left.Length + (available - right.Length));
					available = rowWidth - left.Length;
				} else {
					// Without truncation the row is longer than rowWidth and wraps on paper; the
					// flag adds a newline afterwards so the next row starts cleanly.
					trimmed = true;
				}
			}

			string rowText;

			// Builds the format string first, then formats the text; for "Coffee" and "4.50" at
			// width 32 it gives "{0,-6} {1,25}", which right-aligns the price so the row is 6 + 1
			// + 25 = 32 characters.
			rowText = String.Format (String.Format ("{{0,-{0}}} {{1,{1}}}", left.Length, Math.Max (right.Length, available)), left, right);

			PrintText (device, rowText, widthMagnifier, heightMagnifier);

			if (trimmed) {
				PrintEnter (device);
			}
		}

		public virtual void PrintText(PeripheralDevice device, string left, string center, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			// Two separator spaces are reserved, one on each side of the center column.
			rowWidth = rowWidth - 2;

			bool trimmed = false;
			int available = rowWidth - (left.Length + center.Length);

			if (available < right.Length) {
				if (enableElipsis) {
					// Only the center text is shortened; left and right always print in full.
					center = center.Substring (0, center.Length + (available - right.Length));
					available = rowWidth - (left.Length + center.Length);
				} else {
					trimmed = true;
				}
			}

			string rowText;

			// For "2x", "Sandwich" and "12.00" at width 32 the format is "{0,-2} {1,-8} {2,20}",
			// giving 2 + 1 + 8 + 1 + 20 = 32 characters.
			rowText = String.Format (String.Format ("{{0,-{0}}} {{1,-{1}}} {{2,{2}}}", left.Length, center.Length, Math.Max (right.Length, available)), left, center, right);

			PrintText (device, rowText, widthMagnifier, heightMagnifier);

			if (trimmed) {
				PrintEnter (device);
			}
		}

		public virtual void PrintEnter (PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write ("\n");
			}
		}

		public virtual void PrintLine (PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				// The rule length is chosen per paper size: 32 characters for TWO_INCH and 48 for
				// any other size.
				if (device.PaperSize == PaperSize.TWO_INCH) {
					connection.Write ('-', 32);
				} else {
					connection.Write ('-', 48);
				}
			}
		}

		public virtual void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				Bitmap original_image = Intersoft.Crosslight.Android.BitmapUtility.LoadAndResizeBitmap (image, width, height);
				// Scaling to the bitmap's own width and height keeps the size that
				// LoadAndResizeBitmap produced; the width and height below are taken from this
				// result, not from the arguments.
				Bitmap scaled_image = Bitmap.CreateScaledBitmap (original_image, original_image.Width, original_image.Height, false);

				height = scaled_image.Height;
				width = scaled_image.Width;
				// The pixel grid is indexed [row, column], the reverse of GetPixel's (x, y)
				// argument order.
				int[,] pixels = new int[height + 7, width + 7];
				for (int y = 0; y < height; ++y) {
					for (int x = 0; x < width; ++x) {
						// GetPixel returns a packed ARGB int, which ShouldPrint unpacks.
						pixels[y, x] = scaled_image.GetPixel (x, y);
					}
				}

				PrintImageCore (connection, pixels, width, height);
			}
		}

		/// <summary>
		/// Prints a barcode.
		/// </summary>
		/// <param name="device">The printer device.</param>
		/// <param name="barcodeType">Type of the barcode to be printed.</param>
		/// <param name="data">Barcode content.</param>
		public virtual void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				// A barcode type that none of the cases match is ignored and nothing is written.
				switch (barcodeType) {
				case BarcodeType.CODABAR:
					PrintCodabar (connection, data);
					break;

				case BarcodeType.CODE128:
					PrintCode128 (connection, data);
					break;

				case BarcodeType.CODE39:
					PrintCode39 (connection, data);
					break;

				case BarcodeType.CODE93:
					PrintCode93 (connection, data);
					break;

				case BarcodeType.EAN13:
					PrintEAN13 (connection, data);
					break;

				case BarcodeType.EAN8:
					PrintEAN8 (connection, data);
					break;

				case BarcodeType.ITF:
					PrintITF (connection, data);
					break;

				case BarcodeType.UPC_A:
					PrintUPCA (connection, data);
					break;

				case BarcodeType.UPC_E:
					PrintUPCE (connection, data);
					break;
				}
			}
		}

		public virtual void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				// Resets the character size before setting alignment, so magnification left over
				// from earlier text does not carry over.
				connection.Write (new byte[]{ GS, 0x21, 0x00 });
				if (alignment == HorizontalAlignment.LEFT) {
					connection.Write (new byte[]{ ESC, 0x61, 0x00 });
				} else if (alignment == HorizontalAlignment.CENTER) {
					connection.Write (new byte[]{ ESC, 0x61, 0x01 });
				} else {
					connection.Write (new byte[]{ ESC, 0x61, 0x02 });
				}
			}
		}

		public virtual void FeedPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				// Writes two line feeds with a space between them, advancing the paper by two
				// lines.
				connection.Write ("\n \n");
			}
		}

		public virtual void PartialCutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write ("\n");
				// GS V with argument 1 is the partial cut, while CutPaper sends 0 for a full cut.
				connection.Write (new byte[]{ GS, 0x56, 1 });
			}
		}

		public virtual void FeedAndPartialCutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				// One newline plus three FeedPaper calls at two line feeds each advances the paper
				// by seven lines before the cut.
				connection.Write ("\n");
				FeedPaper (device);
				FeedPaper (device);
				FeedPaper (device);
				connection.Write (new byte[]{ GS, 0x56, 1 });
			}
		}

		public virtual void CutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write ("\n");
				connection.Write (new byte[]{ GS, 0x56, 0 });
			}
		}

		public virtual void FeedAndCutPaper(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write ("\n");
				// GS V in its 0x41 form makes the printer feed to its cutting position itself
				// before cutting, so no explicit line feeds are needed beyond the first.
				connection.Write (new byte[]{ GS, 0x56, 0x41, 0 });
			}
		}

		public virtual void OpenCashDrawer(PeripheralDevice device)
		{
			IPeripheralConnection connection = device.Connection;

			if (connection != null) {
				connection.Write (new byte[]{ ESC, 0x70, 0x30, 0x37, 0x79 });
			}
		}

		/// <summary>
		/// Prints the image.
		/// </summary>
		/// <param name="connection">Connection.</param>
		/// <param name="pixels">Pixels.</param>
		/// <param name="width">Width.</param>
		/// <param name="height">Height.</param>
		private void PrintImageCore(IPeripheralConnection connection, int[,] pixels, int width, int height)
		{
			// Spacing must be reduced before the first band, or bands would be separated by the
			// default line gap.
			connection.Write (command_image_newlineminisize);
			// Each pass prints one 24-row band; a 50-row image needs three passes (rows 0, 24 and
			// 48), and the rows past the image in the last pass are left blank.
			for (int yy = 0; yy < height; yy += 24) {
				connection.Write (command_image_init);
				// The column count is sent low byte first; a width of 384 gives 0x80, 0x01.
				connection.Write (new byte[] { (byte)(255 & width), (byte)((65280 & width) >> 8) });

				for (int xx = 0; xx < width; ++xx) {
					// Each column writes three bytes, so a band sends 3 * width bytes, matching
					// the count sent in the header.
					connection.Write (RecollectSlice (yy, xx, pixels, width, height));
				}

				// The line feed ends the band and moves the paper down by the 24-unit spacing set
				// above.
				connection.Write (command_image_newline);
			}
			connection.Write (command_image_newlinenormal);
		}

		/// <summary>
		/// Re-collect slice of image into proper format for ESC/POS command.
		/// </summary>
		private byte[] RecollectSlice(int y, int x, int[,] img, int width, int height)
		{
			byte[] slices = new byte[3];
			// Fills three bytes per column: byte 0 covers rows y to y+7, byte 1 covers y+8 to y+15
			// and byte 2 covers y+16 to y+23.
			for (int yy = y, index = 0; yy < y + 24 && index < 3; yy += 8, index++) {
				byte slice = 0;
				for (int bit = 0; bit < 8; bit++) {
					int row = yy + bit;
					// Rows past the image height keep their bits at 0, so the bottom band is
					// padded with unprinted dots.
					if (row < height) {
						// Subtraction binds tighter than shift, so this is a shift by (7 - bit):
						// the top pixel of each group of eight sets the most significant bit.
						slice |= (byte)((ShouldPrint (img [row, x]) ? 1 : 0) << 7 - bit);
					}
				}
				slices [index] = slice;
			}
			return slices;
		}

		/// <summary>
		/// The rule to determine if the pixel should be printed.
		/// </summary>
		/// <returns><c>true</c>, if it should be print, <c>false</c> otherwise.</returns>
		/// <param name="col">Col.</param>
		private bool ShouldPrint(int col)
		{
			var threshold = 127;
			// The shift of the signed int followed by the mask still yields alpha as 0 to 255.
			var a = (col >> 24) & 0xff;

			// Only fully opaque pixels can print; even slightly transparent pixels are treated as
			// white.
			if (a != 0xff) {
				return false; // ignore transparent
			}

			var r = (col >> 16) & 0xff;
			var g = (col >> 8) & 0xff;
			var b = col & 0xff;

			// The weighted sum is the standard luma weighting; pure red gives 0.299 * 255 ≈ 76,
			// which is below 127 and prints, while mid-gray (128, 128, 128) gives 128 and stays
			// white.
			return (int)(0.299 * r + 0.587 * g + 0.114 * b) < threshold;
		}

		private void PrintCodabar(IPeripheralConnection connection, string data)
		{
			// The mode byte selects the symbology in the GS k command; each barcode method differs
			// only in this value and in its character check.
			var mode = 71;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				// Input with any character outside 32 to 127 is dropped silently before any write,
				// so nothing prints for it.
				if (data [j] > 127 || data [j] < 32) {
					return;
				}
			}
			// Data longer than 30 characters is also dropped silently; this check runs before any
			// write.
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintCode128(IPeripheralConnection connection, string data)
		{
			// Same flow as PrintCodabar, with the Code 128 mode value and the same character range
			// and length limit.
			var mode = 73;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 127 || data [j] < 32) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintCode39(IPeripheralConnection connection, string data)
		{
			// Same flow as PrintCodabar, with the Code 39 mode value.
			var mode = 69;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 127 || data [j] < 32) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintCode93(IPeripheralConnection connection, string data)
		{
			// Same flow as PrintCodabar, with the Code 93 mode value.
			var mode = 72;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 127 || data [j] < 32) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintEAN13(IPeripheralConnection connection, string data)
		{
			var mode = 67;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				// Unlike the alphanumeric symbologies, this accepts only the ASCII digits '0' to
				// '9' (48 to 57); any other character returns without writing.
				if (data [j] > 57 || data [j] < 48) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintEAN8(IPeripheralConnection connection, string data)
		{
			// Digits-only check and 30-character limit, as in PrintEAN13, with the EAN-8 mode
			// value.
			var mode = 68;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 57 || data [j] < 48) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintITF(IPeripheralConnection connection, string data)
		{
			// Digits-only, as in PrintEAN13, with the ITF mode value.
			var mode = 70;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 57 || data [j] < 48) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintUPCA(IPeripheralConnection connection, string data)
		{
			// Digits-only, as in PrintEAN13, with the UPC-A mode value.
			var mode = 65;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 57 || data [j] < 48) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}

		private void PrintUPCE(IPeripheralConnection connection, string data)
		{
			// Digits-only, as in PrintEAN13, with the UPC-E mode value.
			var mode = 66;
			var data_length = data.Length;

			var command = new byte[1024];
			var i = 0;
			command [i++] = GS;
			command [i++] = 0x6B;
			command [i++] = (byte)mode;
			command [i++] = (byte)data_length;

			for (var j = 0; j < data_length; j++) {
				if (data [j] > 57 || data [j] < 48) {
					return;
				}
			}
			if (data_length > 30) {
				return;
			}

			for (var j = 0; j < data_length; j++) {
				command [i++] = (byte)data [j];
			}

			connection.Write ("\n");
			connection.Write (command);
			connection.Write (data);
			connection.Write ("\n");
		}
	}
}
