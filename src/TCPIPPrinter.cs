/*
 * Holds a printer port name and IP address in public fields; disposal follows the standard pattern
 * but releases nothing.
 */
using System;

namespace NativeWrapper
{
    public class TCPIPPrinter : IDisposable
    {
        public string m_wsPortName;
        public string m_wsIpAddress;

        public TCPIPPrinter()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
