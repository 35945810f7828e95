// 대체물(replacement): BytesRoad 진단 설정 중 FTP.cs 가 쓰는 멤버만 둔 작은 대체 구현입니다.
using System.Collections.Generic;
using System.Diagnostics;

namespace BytesRoad.Diag
{
    public static class NSTraceOptions
    {
        private static readonly List<TraceListener> listeners = new List<TraceListener>();

        public static TraceLevel Level { get; set; }

        public static List<TraceListener> Listeners
        {
            get { return listeners; }
        }

        public static bool AutoFlush { get; set; }
    }
}
