/*
 * Sends and receives strings over a stream as framed UTF-16 messages: a two-byte big-endian byte
 * count, then that many encoded bytes. WriteString frames and flushes, and ReadString reads the
 * prefix and then fills the payload.
 */
using System;
using System.IO;
using System.Text;

namespace CRClient
{
    public class StreamString
    {
        private Stream ioStream;

        private UnicodeEncoding streamEncoding;

        public StreamString (Stream ioStream)
        {
            this.ioStream = ioStream;

            streamEncoding = new UnicodeEncoding();
        }

        public string ReadString()
        {
            int len = 0;

            // High byte first: prefix bytes 1 and 2 give 1*256+2 = 258.
            len  = this.ioStream.ReadByte() * 256;

            len += this.ioStream.ReadByte();

            byte[] inBuffer = new byte[len];

            int offset = 0;

            while (offset < len)
            {
                // Read may return fewer bytes than asked, so looping continues until len bytes
                // arrive.
                int read = ioStream.Read(inBuffer, offset, len - offset);

                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }

                offset += read;
            }

            return this.streamEncoding.GetString(inBuffer);
        }

        public int WriteString(string outString)
        {
            byte[] outBuffer = this.streamEncoding.GetBytes(outString);

            int len = outBuffer.Length;

            // Longer payloads are cut to 65535 bytes so the count fits the two-byte prefix.
            if (len > UInt16.MaxValue)
            {
                len = UInt16.MaxValue;
            }

            this.ioStream.WriteByte((byte)(len / 256));

            this.ioStream.WriteByte((byte)(len & 255));

            this.ioStream.Write(outBuffer, 0, len);

            this.ioStream.Flush();

            // The count includes the two prefix bytes.
            return len + 2;
        }
    }
}
