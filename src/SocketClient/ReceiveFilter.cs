/*
 * SuperSocket filter that cuts frames between a begin marker and an end marker. It returns the
 * text in between as the package body, with an empty key and no parameters.
 */
using System.Collections.Generic;
using System.Text;
using SuperSocket.ProtoBase;

namespace SocketClient
{
    public class ReceiveFilter : BeginEndMarkReceiveFilter<StringPackageInfo>
    {
        string begin;
        string end;
        public ReceiveFilter(string _begin, string _end) : base(Encoding.Default.GetBytes(_begin), Encoding.Default.GetBytes(_end))
        {
            begin = _begin;
            end = _end;
        }
        public override StringPackageInfo ResolvePackage(IBufferStream bufferStream)
        {
            string resultStr = bufferStream.ReadString((int)bufferStream.Length, Encoding.ASCII);
            // The frame still holds both markers. Example: with begin "!!!" and end "###",
            // "!!!42###" becomes "42".
            resultStr = resultStr.Remove(resultStr.Length - end.Length, end.Length);
            resultStr = resultStr.Remove(0, begin.Length);
            return new StringPackageInfo("", resultStr, new string[0]);
        }
    }
}
