// Stand-in for a receipt printer with a cash drawer on its kick-out port: it prints what it receives as text
// lines, its control codes (ESC/POS and Star line mode) named in brackets, e.g. [cut], [drawer].
using System.Text;

namespace StandIn.Devices
{
    public class ReceiptPrinter : StandInDevice
    {
        readonly StringBuilder line = new StringBuilder();

        public ReceiptPrinter(string name, string address) : base(name, address) { }

        public int DrawerOpened { get; private set; }

        protected override void Receive(byte[] b, int offset, int count)
        {
            int end = offset + count;
            lock (line)
                for (int i = offset; i < end; )
                    i += Take(b, i, end);
        }

        // Prints or carries out what starts at b[i]; returns how many bytes it took.
        protected virtual int Take(byte[] b, int i, int end)
        {
            byte c = b[i];
            byte Arg(int k) => i + k < end ? b[i + k] : (byte)0;
            switch (c)
            {
                case 0x0A:
                    Show(line.ToString());
                    line.Clear();
                    return 1;
                case 0x0D:
                    return 1;
                case 0x07:                       // Star line mode: drawer kick
                    return Drawer(1);
                case 0x1B:
                    switch ((char)Arg(1))
                    {
                        case '@': return Code("init", 2);
                        case 'p': return Drawer(5);
                        case 'd': return Code("cut", 3);                 // Star: feed and cut
                        case '!': return Code("font " + Arg(2), 3);
                        case 'a': return Code("align " + Arg(2), 3);
                        case 'h': case 'W': return Code("size " + (char)Arg(1) + Arg(2), 3);
                        case '3': return 3;                             // line spacing
                        case '*':                                       // a band of a bit image
                            int dots = Arg(3) + 256 * Arg(4);
                            return Code("image", 5 + dots * (Arg(2) >= 32 ? 3 : 1));
                        case 'b':                                       // Star barcode: ESC b n1 n2 n3 n4 data RS
                            int rs = System.Array.IndexOf(b, (byte)0x1E, i, end - i);
                            int stop = rs < 0 ? end : rs + 1;
                            return Code("barcode " + Encoding.ASCII.GetString(b, i + 6, System.Math.Max(0, stop - i - 7)), stop - i);
                        case '\x1d':
                            if (Arg(2) == 'a') return Code("align " + (Arg(3) & 3), 4);
                            return Code("ESC GS " + (char)Arg(2), 4);
                        default: return Code("ESC " + (char)Arg(1), 2);
                    }
                case 0x1D:
                    switch ((char)Arg(1))
                    {
                        case 'V': return Code("cut", Arg(2) >= 0x41 ? 4 : 3);
                        case '!': return Code("size " + Arg(2), 3);
                        default: return Code("GS " + (char)Arg(1), 2);
                    }
                default:
                    line.Append(c < 0x20 ? "[" + c.ToString("X2") + "]" : ((char)c).ToString());
                    return 1;
            }
        }

        int Code(string name, int length)
        {
            line.Append("[" + name + "]");
            return length;
        }

        int Drawer(int length)
        {
            DrawerOpened++;
            return Code("drawer", length);
        }

        protected override void Flush()
        {
            lock (line)
                if (line.Length > 0)
                {
                    Show(line.ToString());
                    line.Clear();
                }
        }
    }
}
