// Replacement of the SuperSocket.ProtoBase members that SocketClient uses; no registry serves that
// package. Written from its callers.
using System;
using System.Collections.Generic;
using System.Text;

namespace SuperSocket.ProtoBase
{
    /// <summary>
    /// The bytes of one whole package, markers included.
    /// </summary>
    public interface IBufferStream
    {
        long Length { get; }

        string ReadString(int length, Encoding encoding);
    }

    public class StringPackageInfo
    {
        public StringPackageInfo(string key, string body, string[] parameters)
        {
            Body = body;
        }

        public string Body { get; private set; }
    }

    /// <summary>
    /// Cuts a byte stream into packages that start with the begin mark and end with the end mark.
    /// Bytes before a begin mark are dropped; an unfinished package waits for the next read.
    /// </summary>
    public abstract class BeginEndMarkReceiveFilter<TPackageInfo>
    {
        private readonly byte[] beginMark;
        private readonly byte[] endMark;
        private readonly List<byte> buffer = new List<byte>();

        protected BeginEndMarkReceiveFilter(byte[] beginMark, byte[] endMark)
        {
            this.beginMark = beginMark;
            this.endMark = endMark;
        }

        public abstract TPackageInfo ResolvePackage(IBufferStream bufferStream);

        /// <summary>
        /// Forgets an unfinished package, for a new connection.
        /// </summary>
        public void Reset()
        {
            buffer.Clear();
        }

        /// <summary>
        /// Adds the bytes read and returns every package they complete, in order.
        /// </summary>
        public List<TPackageInfo> Filter(byte[] data, int offset, int length)
        {
            var packages = new List<TPackageInfo>();
            buffer.AddRange(new ArraySegment<byte>(data, offset, length));
            while (true)
            {
                int begin = IndexOf(beginMark, 0);
                if (begin < 0)
                {
                    // Keeps a tail that may be the start of a begin mark.
                    buffer.RemoveRange(0, Math.Max(0, buffer.Count - beginMark.Length + 1));
                    return packages;
                }
                buffer.RemoveRange(0, begin);
                int end = IndexOf(endMark, beginMark.Length);
                if (end < 0)
                    return packages;
                byte[] package = buffer.GetRange(0, end + endMark.Length).ToArray();
                buffer.RemoveRange(0, package.Length);
                packages.Add(ResolvePackage(new BufferStream(package)));
            }
        }

        private int IndexOf(byte[] mark, int start)
        {
            for (int i = start; i <= buffer.Count - mark.Length; i++)
            {
                int j = 0;
                while (j < mark.Length && buffer[i + j] == mark[j])
                    j++;
                if (j == mark.Length)
                    return i;
            }
            return -1;
        }

        private class BufferStream : IBufferStream
        {
            private readonly byte[] bytes;
            private int position;

            public BufferStream(byte[] bytes)
            {
                this.bytes = bytes;
            }

            public long Length
            {
                get { return bytes.Length; }
            }

            public string ReadString(int length, Encoding encoding)
            {
                string text = encoding.GetString(bytes, position, length);
                position += length;
                return text;
            }
        }
    }
}
