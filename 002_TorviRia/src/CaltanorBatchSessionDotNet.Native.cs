namespace TorviRia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public unsafe partial class CaltanorBatchSessionDotNet
    {
        public CaltanorBatchSessionDotNet()
        {
            // Allocates the 420-byte native session; the raw memory is freed again if the native
            // constructor throws.
            CaltanorBatchSession* temp = (CaltanorBatchSession*)Module1.@new(420u);
            bool flag = false;
            CaltanorBatchSession* result;
            try
            {
                result = temp != null ? NativeCalls.CaltanorBatchSession(temp) : null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(temp);
                }
            }
            this.m_NativeCaltanorBatchSession = result;
        }

        /// <summary>
        /// Writes value in the system encoding, at most width bytes including the terminating zero.
        /// </summary>
        private void String2Char(string value, sbyte* target, int width)
        {
            WriteBytes(Encoding.Default.GetBytes(value), target, width);
        }

        /// <summary>
        /// Writes value as UTF-8, at most width bytes including the terminating zero.
        /// </summary>
        private void String2Utf8(string value, sbyte* target, int width)
        {
            WriteBytes(Encoding.UTF8.GetBytes(value), target, width);
        }

        private static void WriteBytes(byte[] bytes, sbyte* target, int width)
        {
            int length = Math.Min(bytes.Length, width - 1);
            Marshal.Copy(bytes, 0, (IntPtr)target, length);
            target[length] = 0;
        }

        /// <summary>
        /// Puts the address of a native UTF-8 copy of value into slot; NativeCalls.free releases it.
        /// </summary>
        private void StringToUtf8Dup(string value, sbyte** slot)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            sbyte* copy = (sbyte*)NativeCalls.malloc((uint)bytes.Length + 1);
            Marshal.Copy(bytes, 0, (IntPtr)copy, bytes.Length);
            copy[bytes.Length] = 0;
            *slot = copy;
        }
    }
}
