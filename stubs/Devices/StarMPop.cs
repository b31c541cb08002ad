// Stand-in for a Star mPOP: a receipt printer (Star line mode) with a cash drawer and a barcode reader port.
// The register asks it for what was read with ESC GS B 2; it answers ESC GS B 2, two bytes giving the length
// of what follows (low, high), then the codes read since, each ended by CR LF.
using System.Collections.Generic;
using System.Text;

namespace StandIn.Devices
{
    public class StarMPop : ReceiptPrinter
    {
        readonly Queue<string> read = new Queue<string>();

        public StarMPop(string name, string address) : base(name, address) { }

        public void Scan(string code)
        {
            lock (read) read.Enqueue(code);
        }

        protected override int Take(byte[] b, int i, int end)
        {
            if (end - i >= 4 && b[i] == 0x1B && b[i + 1] == 0x1D && b[i + 2] == 'B' && b[i + 3] == '2')
            {
                var codes = new StringBuilder();
                lock (read)
                    while (read.Count > 0) codes.Append(read.Dequeue()).Append("\r\n");
                var data = Encoding.ASCII.GetBytes(codes.ToString());
                var answer = new byte[6 + data.Length];
                answer[0] = 0x1B; answer[1] = 0x1D; answer[2] = (byte)'B'; answer[3] = (byte)'2';
                answer[4] = (byte)data.Length; answer[5] = (byte)(data.Length >> 8);
                data.CopyTo(answer, 6);
                Send(answer);
                return 4;
            }
            return base.Take(b, i, end);
        }
    }
}
