/*
 * Wraps a native batch session pointer so .NET callers can use it. Guarded members check the
 * pointer for null and either forward to NativeCalls or return a fallback: 3628, false, 0,
 * IntPtr.Zero or null. Most properties skip the native functions and instead read or write fields
 * of the settings block that NativeCalls.GetSettings returns, at fixed byte offsets. Their offsets
 * and widths must therefore match the native layout exactly. Strings go to native calls as
 * temporary ANSI copies in unmanaged memory, and text read back is copied into new managed
 * strings. Disposal deletes the native session and nulls the pointer, so later guarded calls fall
 * back to their defaults.
 */
namespace TorviRia
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public unsafe partial class CaltanorBatchSessionDotNet : IDisposable
    {
        /// <summary>
        /// Every native call receives this session pointer; null means there is no session.
        /// FreeNativeSession resets it to null after deleting the session, so the field never keeps
        /// pointing at a deleted session. Members that test it return their fallback value instead
        /// of calling into native code.
        /// </summary>
        internal CaltanorBatchSession* m_NativeCaltanorBatchSession;

        /// <summary>
        /// Teardown path taken by Dispose(true). It does nothing beyond FreeNativeSession, so both
        /// Dispose branches end in the same release of the native session.
        /// </summary>
        private void DestroySession()
        {
            this.FreeNativeSession();
        }

        /// <summary>
        /// Deletes the native session at most once. The outer null test skips DeleteBatchSession
        /// when no session exists, and the field is cleared afterwards in every case. A second call
        /// therefore finds null and makes no native call.
        /// </summary>
        private unsafe void FreeNativeSession()
        {
            if (this.m_NativeCaltanorBatchSession != null)
            {
                CaltanorBatchSession* m_NativeCaltanorBatchSession = this.m_NativeCaltanorBatchSession;
                void* pointer;
                if (m_NativeCaltanorBatchSession != null)
                {
                    // The session pointer and the flag 1u are passed to the native delete
                    // function.
                    pointer = NativeCalls.DeleteBatchSession(m_NativeCaltanorBatchSession, 1u);
                }
                else
                {
                    pointer = (void*)0;
                }
            }
            // This runs outside the if, so the field ends up null whether or not a session
            // existed. That is what makes repeated Dispose calls harmless.
            this.m_NativeCaltanorBatchSession = null;
        }

        /// <summary>
        /// Reaches into the session object itself rather than the settings block. The value is the
        /// 32-bit int at int index 104, which is byte offset 416 (104 × 4). With no session the
        /// getter returns IntPtr.Zero and the setter does nothing.
        /// </summary>
        public IntPtr NotificationWindow
        {
            get
            {
                if (this.m_NativeCaltanorBatchSession == null)
                {
                    return IntPtr.Zero;
                }
                else
                {
                    // Widens the stored int into an IntPtr. For example, a stored 4660 comes back
                    // as an IntPtr whose value is 4660.
                    return new IntPtr(*(((int*)this.m_NativeCaltanorBatchSession) + 104));
                }
            }
            set
            {
                // value.ToInt32() narrows the handle to 32 bits before it is stored. On a 64-bit
                // process, a handle outside the int range makes ToInt32 throw OverflowException
                // before anything is written.
                if (this.m_NativeCaltanorBatchSession != null)
                {
                    *(((int*)this.m_NativeCaltanorBatchSession) + 104) = value.ToInt32();
                    return;
                }
            }
        }

        /// <summary>
        /// Forwards to NativeCalls.IsAccessEnabled, and the U1 attribute marshals the result as a
        /// one-byte boolean. With no session it returns false without calling native code, so false
        /// alone does not show whether access is disabled or no session exists.
        /// </summary>
        public unsafe bool AccessEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (this.m_NativeCaltanorBatchSession != null)
                {
                    return NativeCalls.IsAccessEnabled(this.m_NativeCaltanorBatchSession);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same pattern as AccessEnabled. False is returned both when native code reports not
        /// registered and when there is no session at all.
        /// </summary>
        public unsafe bool IsRegistered
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (this.m_NativeCaltanorBatchSession != null)
                {
                    return NativeCalls.IsRegistered(this.m_NativeCaltanorBatchSession);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Forwards to the native log level getter and setter. Without a session the getter returns
        /// 0 and the setter drops the value, so a level set before a session exists is not stored
        /// anywhere.
        /// </summary>
        public unsafe int LogLevel
        {
            get
            {
                if (this.m_NativeCaltanorBatchSession != null)
                {
                    return NativeCalls.GetLogLevel(this.m_NativeCaltanorBatchSession);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (this.m_NativeCaltanorBatchSession != null)
                {
                    NativeCalls.SetLogLevel(this.m_NativeCaltanorBatchSession, value);
                    return;
                }
            }
        }

        /// <summary>
        /// The settings block begins with five 260-byte path slots, and InstPath uses bytes 0–259.
        /// The getter copies bytes up to the first zero byte into a new string. The setter passes
        /// 260 to String2Char, matching the gap to LibPath.
        /// </summary>
        public string InstPath
        {
            get
            {
                return new string((sbyte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession));
            }
            set
            {
                this.String2Char(value, (sbyte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession), 260);
                return;
            }
        }

        /// <summary>
        /// Second path slot, at byte 260 (1 × 260) through 519. AppDataPath follows at 520.
        /// </summary>
        public string LibPath
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 260));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 260), 260);
                return;
            }
        }

        /// <summary>
        /// Write-only: String2Utf8 fills the fifth path slot, at byte 1040 (4 × 260). It comes
        /// after InstPath (0), LibPath (260), AppDataPath (520) and ComponentSearchPath (780). No
        /// getter reads this slot back.
        /// </summary>
        public string WebDownloadPath
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1040), 260);
                return;
            }
        }

        /// <summary>
        /// Third path slot, at 520 (2 × 260). It is written through String2Utf8, not String2Char as
        /// InstPath and LibPath are, and has no getter.
        /// </summary>
        public string AppDataPath
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 520), 260);
                return;
            }
        }

        /// <summary>
        /// Fourth path slot, at 780 (3 × 260). Like the other String2Utf8 paths it is write-only,
        /// with 260 as the length argument.
        /// </summary>
        public string ComponentSearchPath
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 780), 260);
                return;
            }
        }

        /// <summary>
        /// Each triple property maps three consecutive 4-byte floats; this one spans bytes
        /// 1820–1831. The getter builds a fresh array each time, so changing its elements does not
        /// change the settings. To write back, assign a whole array.
        /// </summary>
        public unsafe float[] BgColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1820);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1824);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1828);
                return m;
            }
            set
            {
                int num3;
                // Writes at most three elements: a longer array has its extra entries ignored, and
                // a shorter one updates only its leading floats. For example, {0.2f, 0.4f} writes
                // 1820 and 1824 and leaves the float at 1828 unchanged. A null array throws at
                // value.Length before any write.
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                // Element i lands at byte 1820 + i × 4, so i = 2 gives 1828, the last float of the
                // triple. GetSettings is called again on every pass.
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1820 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// A one-byte flag at 1832, between BgColIni (which ends at 1831) and HlColIni (which
        /// starts at 1836). The getter treats any nonzero byte as true, not only 1. The setter
        /// stores a C# bool, which is one byte.
        /// </summary>
        public unsafe bool ColGradient
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1832) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1832) = value;
            }
        }

        /// <summary>
        /// Second float triple, at 1836–1847. It uses the same copy-out getter and three-element
        /// clamp as BgColIni.
        /// </summary>
        public unsafe float[] HlColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1836);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1840);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1844);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                // Element i is written at 1836 + i × 4. An empty array writes nothing, because the
                // count is 0.
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1836 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// From here the triples run back to back, each 12 bytes after the previous one: 1848,
        /// 1860, 1872, 1884, 1896, 1908, 1920 and 1932. This one covers 1848–1859.
        /// </summary>
        public unsafe float[] TmpColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1848);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1852);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1856);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                // A five-element array still stops after i = 2, at byte 1856.
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1848 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Triple at 1860–1871, directly after TmpColIni.
        /// </summary>
        public unsafe float[] EdgeColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1860);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1864);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1868);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1860 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Triple at 1872–1883. In the setter, a four-element array writes only 1872, 1876 and
        /// 1880; its fourth value is dropped.
        /// </summary>
        public unsafe float[] BlinkCol
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1872);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1876);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1880);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1872 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// A position stored as a three-float triple, at 1884–1895, in the same layout as the
        /// colour triples.
        /// </summary>
        public unsafe float[] Light1PosIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1884);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1888);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1892);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1884 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Position triple at 1896–1907.
        /// </summary>
        public unsafe float[] Light2PosIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1896);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1900);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1904);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1896 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Triple at 1908–1919.
        /// </summary>
        public unsafe float[] Light1ColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1908);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1912);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1916);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1908 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Triple at 1920–1931.
        /// </summary>
        public unsafe float[] Light2ColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1920);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1924);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1928);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1920 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// Last triple, at 1932–1943. BumpFactor's float begins immediately after it, at 1944.
        /// </summary>
        public unsafe float[] AmbientColIni
        {
            get
            {
                float[] m = null;
                m = new float[3];
                m[0] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1932);
                m[1] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1936);
                m[2] = *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1940);
                return m;
            }
            set
            {
                int num3;
                if (value.Length > 3)
                {
                    num3 = 3;
                }
                else
                {
                    num3 = value.Length;
                }
                for (int i = 0; i < num3; i++)
                {
                    *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1932 + i * 4) = value[i];
                }
            }
        }

        /// <summary>
        /// A single 4-byte float at 1944, read and written in place with no range check.
        /// </summary>
        public unsafe float BumpFactor
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1944);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1944) = value;
            }
        }

        /// <summary>
        /// A flag byte at 1950; any nonzero byte reads as true.
        /// </summary>
        public unsafe bool Light2Enabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1950) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1950) = value;
            }
        }

        /// <summary>
        /// A flag byte at 1951, right after Light2Enabled.
        /// </summary>
        public unsafe bool DrawWcs
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1951) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1951) = value;
            }
        }

        /// <summary>
        /// A flag byte at 1956.
        /// </summary>
        public unsafe bool UseReduced
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1956) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1956) = value;
            }
        }

        /// <summary>
        /// A 4-byte float at 1968, read and written directly.
        /// </summary>
        public unsafe float SolidPrecisionIni
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1968);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1968) = value;
            }
        }

        /// <summary>
        /// A 4-byte float at 1972; ArcPrecisionMinIni's int follows at 1976.
        /// </summary>
        public unsafe float ArcPrecisionIni
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1972);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1972) = value;
            }
        }

        /// <summary>
        /// Stored as a 4-byte int at 1976 but exposed as a short. The setter widens the short, and
        /// the getter keeps only the low 16 bits. For example, if native code stores 70000, the
        /// getter returns 4464 (70000 − 65536).
        /// </summary>
        public unsafe short ArcPrecisionMinIni
        {
            get
            {
                return (short)(*(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1976));
            }
            set
            {
                *(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1976) = value;
            }
        }

        /// <summary>
        /// A 4-byte float at 1980.
        /// </summary>
        public unsafe float ViewPrecisionIni
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1980);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1980) = value;
            }
        }

        /// <summary>
        /// A 2-byte short at 1988, read and written at its own width. CurrColIni's text starts two
        /// bytes later, at 1990.
        /// </summary>
        public unsafe short TextureFactorIni
        {
            get
            {
                return *(short*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1988);
            }
            set
            {
                *(short*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1988) = value;
            }
        }

        /// <summary>
        /// Fixed-size text fields begin here. CurrColIni takes 15 bytes (1990–2004), ActLayerIni 10
        /// (2005–2014) and ActStyleIni 15 (2015–2029). Each setter's length argument equals the
        /// distance to the next field.
        /// </summary>
        public string CurrColIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1990));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 1990), 15);
                return;
            }
        }

        /// <summary>
        /// Starts at 2005 (1990 + 15), with 10 as the String2Char length.
        /// </summary>
        public string ActLayerIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2005));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2005), 10);
                return;
            }
        }

        /// <summary>
        /// Starts at 2015 (2005 + 10), with 15 as the String2Char length.
        /// </summary>
        public string ActStyleIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2015));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2015), 15);
                return;
            }
        }

        /// <summary>
        /// An 8-byte double at 2032, the first double in the block.
        /// </summary>
        public unsafe double TxthIni
        {
            get
            {
                return *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2032);
            }
            set
            {
                *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2032) = value;
            }
        }

        /// <summary>
        /// Write-only text of 50 bytes at 2040–2089, filled through String2Utf8. FontStyle1Ini
        /// starts at 2090 (2040 + 50).
        /// </summary>
        public unsafe string FontIni
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2040), 50);
                return;
            }
        }

        /// <summary>
        /// A two-byte text field at 2090–2091, directly before UnitLengthIni at 2092. The getter
        /// still reads up to the first zero byte.
        /// </summary>
        public unsafe string FontStyle1Ini
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2090));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2090), 2);
                return;
            }
        }

        public unsafe byte UnitLengthIni
        {
            get
            {
                // The byte is read as sbyte and cast back, which round-trips every byte value: 200
                // is stored as −56 and read back as 200.
                return (byte)(*(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2092));
            }
            set
            {
                *(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2092) = (sbyte)value;
            }
        }

        /// <summary>
        /// A single byte at 2093, using the same sbyte round-trip as UnitLengthIni.
        /// </summary>
        public unsafe byte RelMarker
        {
            get
            {
                return (byte)(*(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2093));
            }
            set
            {
                *(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2093) = (sbyte)value;
            }
        }

        /// <summary>
        /// Three doubles sit back to back: XminIni at 2096, YminIni at 2104 and Height at 2112,
        /// each 8 bytes wide.
        /// </summary>
        public unsafe double XminIni
        {
            get
            {
                return *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2096);
            }
            set
            {
                *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2096) = value;
            }
        }

        /// <summary>
        /// A double at 2104 (2096 + 8).
        /// </summary>
        public unsafe double YminIni
        {
            get
            {
                return *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2104);
            }
            set
            {
                *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2104) = value;
            }
        }

        /// <summary>
        /// A double at 2112, ending at 2119 just before the ActTxtPosIni flag at 2120.
        /// </summary>
        public unsafe double Height
        {
            get
            {
                return *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2112);
            }
            set
            {
                *(double*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2112) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2120; any nonzero byte reads as true.
        /// </summary>
        public unsafe bool ActTxtPosIni
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2120) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2120) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2121.
        /// </summary>
        public unsafe bool WriteGeometryData
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2121) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2121) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2123.
        /// </summary>
        public unsafe bool OwnColor
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2123) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2123) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2124.
        /// </summary>
        public unsafe bool DrawEdges
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2124) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2124) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2125.
        /// </summary>
        public unsafe bool BumpMapping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2125) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2125) = value;
            }
        }

        /// <summary>
        /// A 2-byte short at 2132. DimVposIni's text starts right after it, at 2134.
        /// </summary>
        public unsafe short DimPrecisionIni
        {
            get
            {
                return *(short*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2132);
            }
            set
            {
                *(short*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2132) = value;
            }
        }

        /// <summary>
        /// The first of five 15-byte text fields, at 2134, 2149, 2164, 2179 and 2194, each 15 bytes
        /// after the previous one; the run ends at 2208.
        /// </summary>
        public string DimVposIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2134));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2134), 15);
                return;
            }
        }

        /// <summary>
        /// Text at 2149 (2134 + 15).
        /// </summary>
        public string DimLeaderLinesIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2149));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2149), 15);
                return;
            }
        }

        /// <summary>
        /// Text at 2164 (2149 + 15).
        /// </summary>
        public string DimHposIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2164));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2164), 15);
                return;
            }
        }

        /// <summary>
        /// Text at 2179 (2164 + 15).
        /// </summary>
        public string DimTolTypeIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2179));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2179), 15);
                return;
            }
        }

        /// <summary>
        /// Text at 2194, the last field of the 15-byte run.
        /// </summary>
        public string DimAttributeIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2194));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2194), 15);
                return;
            }
        }

        /// <summary>
        /// Write-only UTF-8 text at 2209, passed 10 as the length. The slots for DimRadTextIni and
        /// DimAngTextIni follow at 2229 and 2249.
        /// </summary>
        public unsafe string DimDiaTextIni
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2209), 10);
                return;
            }
        }

        /// <summary>
        /// Write-only UTF-8 text at 2229.
        /// </summary>
        public unsafe string DimRadTextIni
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2229), 10);
                return;
            }
        }

        /// <summary>
        /// Write-only UTF-8 text at 2249.
        /// </summary>
        public unsafe string DimAngTextIni
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2249), 10);
                return;
            }
        }

        /// <summary>
        /// A flag byte at 2269.
        /// </summary>
        public unsafe bool V2dShowHiddenEdgesIni
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2269) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2269) = value;
            }
        }

        /// <summary>
        /// A flag byte at 2270. V2dGeoOutputIni's text starts at 2271.
        /// </summary>
        public unsafe bool V2dShowTangentEdgesIni
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2270) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2270) = value;
            }
        }

        /// <summary>
        /// A 15-byte text field at 2271–2285.
        /// </summary>
        public string V2dGeoOutputIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2271));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2271), 15);
                return;
            }
        }

        /// <summary>
        /// A 15-byte text field at 2286–2300.
        /// </summary>
        public string V2dLinestyleHiddenIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2286));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2286), 15);
                return;
            }
        }

        /// <summary>
        /// A 4-byte float at 2304.
        /// </summary>
        public unsafe float V2dLineWidthHiddenIni
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2304);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2304) = value;
            }
        }

        /// <summary>
        /// A 15-byte text field at 2308–2322.
        /// </summary>
        public string V2dColHiddenIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2308));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2308), 15);
                return;
            }
        }

        /// <summary>
        /// A 15-byte text field at 2323–2337.
        /// </summary>
        public string V2dLineStyleHatchIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2323));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2323), 15);
                return;
            }
        }

        /// <summary>
        /// A 4-byte float at 2340.
        /// </summary>
        public unsafe float V2dLineWidthHatchIni
        {
            get
            {
                return *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2340);
            }
            set
            {
                *(float*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2340) = value;
            }
        }

        /// <summary>
        /// A 15-byte text field at 2344–2358.
        /// </summary>
        public string V2dColHatchIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2344));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2344), 15);
                return;
            }
        }

        /// <summary>
        /// A 25-byte text field at 2359–2383. V2dHatchDistSeqIni follows at 2384 (2359 + 25).
        /// </summary>
        public string V2dHatchAngleSeqIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2359));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2359), 25);
                return;
            }
        }

        /// <summary>
        /// A 25-byte text field at 2384–2408. BumpmapUsage's byte sits at 2409.
        /// </summary>
        public string V2dHatchDistSeqIni
        {
            get
            {
                return new string((sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2384));
            }
            set
            {
                this.String2Char(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2384), 25);
                return;
            }
        }

        /// <summary>
        /// A single byte at 2409, using the same sbyte round-trip as UnitLengthIni.
        /// </summary>
        public unsafe byte BumpmapUsage
        {
            get
            {
                return (byte)(*(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2409));
            }
            set
            {
                *(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2409) = (sbyte)value;
            }
        }

        /// <summary>
        /// A single byte at 2410.
        /// </summary>
        public unsafe byte ShadowUsage
        {
            get
            {
                return (byte)(*(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2410));
            }
            set
            {
                *(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2410) = (sbyte)value;
            }
        }

        /// <summary>
        /// Stored as a 4-byte int at 2412 but exposed as a byte. The setter widens the byte, and
        /// the getter keeps only the low 8 bits, so a stored 300 reads as 44 (300 − 256).
        /// </summary>
        public unsafe byte ListLevel
        {
            get
            {
                return (byte)(*(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2412));
            }
            set
            {
                *(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2412) = value;
            }
        }

        /// <summary>
        /// The slot at 2416 holds a 32-bit pointer to a separately allocated string, not inline
        /// text. The setter first frees any previous string through NativeCalls.free when the slot
        /// is nonzero. StringToUtf8Dup then stores a new pointer in that same slot. Doing these
        /// steps in the other order would free the new string instead of the old one.
        /// </summary>
        public unsafe string ExternalString
        {
            set
            {
                if (*(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2416) != 0)
                {
                    NativeCalls.free(*(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2416));
                }
                // The slot's address is passed as sbyte**, so StringToUtf8Dup can write the new
                // pointer into the settings block itself.
                this.StringToUtf8Dup(value, (sbyte**)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2416));
                return;
            }
        }

        /// <summary>
        /// Write-only UTF-8 text at 2567, passed 59 as the length.
        /// </summary>
        public unsafe string BackgroundText
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2567), 59);
                return;
            }
        }

        /// <summary>
        /// A flag byte at 2662; any nonzero byte reads as true.
        /// </summary>
        public unsafe bool IncludeLoadedComponentsInZip
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2662) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 2662) = value;
            }
        }

        /// <summary>
        /// A write-only 1000-byte UTF-8 buffer at 3908–4907. ErrorCode follows at 4908 (3908 +
        /// 1000).
        /// </summary>
        public unsafe string ResultString
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 3908), 1000);
                return;
            }
        }

        /// <summary>
        /// A 4-byte int at 4908 that callers can both read and overwrite.
        /// </summary>
        public unsafe int ErrorCode
        {
            get
            {
                return *(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 4908);
            }
            set
            {
                *(int*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 4908) = value;
            }
        }

        /// <summary>
        /// A write-only 500-byte UTF-8 buffer at 4912–5411. RedirectErrors follows at 5412 (4912 +
        /// 500).
        /// </summary>
        public unsafe string ErrorString
        {
            set
            {
                this.String2Utf8(value, (sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 4912), 500);
                return;
            }
        }

        /// <summary>
        /// A single byte at 5412, using the same sbyte round-trip as the other byte settings.
        /// </summary>
        public unsafe byte RedirectErrors
        {
            get
            {
                return (byte)(*(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 5412));
            }
            set
            {
                *(sbyte*)((byte*)NativeCalls.GetSettings(this.m_NativeCaltanorBatchSession) + 5412) = (sbyte)value;
            }
        }

        /// <summary>
        /// Returns a fixed literal from managed code without asking the native session, so it works
        /// even when no session exists.
        /// </summary>
        public string CaltanorVersionInfo
        {
            get
            {
                return "4.9.0";
            }
        }

        /// <summary>
        /// Passes native code the module handle of this assembly's first module, as given by
        /// Marshal.GetHINSTANCE. The handle is fetched before the session test, so that lookup runs
        /// even when the method then returns 3628. Otherwise it returns whatever InitBatchSession
        /// returns.
        /// </summary>
        public unsafe int InitCaltanorBatchSession()
        {
            Module[] modules = null;
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            modules = executingAssembly.GetModules();
            long hinstance = Marshal.GetHINSTANCE(modules[0]).ToInt64();
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                // The long handle is cast to int, which in an unchecked context keeps only its low
                // 32 bits.
                result = NativeCalls.InitBatchSession(this.m_NativeCaltanorBatchSession, (int)hinstance);
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// The name goes to native code as an ANSI copy in unmanaged memory, freed after the call. StringToHGlobalAnsi
        /// returns zero for a null string, so a null name yields 3628 without a native call, the
        /// same code as a missing session.
        /// </summary>
        public unsafe int EnableFileLog(string logfileName)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(logfileName).ToPointer();
                if (ptr != null)
                {
                    result = NativeCalls.EnableFileLog(this.m_NativeCaltanorBatchSession, ptr);
                    // The ANSI copy is freed as soon as the native call returns, so it exists only
                    // for the duration of that call.
                    Marshal.FreeHGlobal((IntPtr)ptr);
                }
                else
                {
                    result = 3628;
                }
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Returns the native result, or 3628 when there is no session.
        /// </summary>
        public unsafe int DisableFileLog()
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                result = NativeCalls.DisableFileLog(this.m_NativeCaltanorBatchSession);
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Calls the native getter twice, once to test for null and once to convert. Null comes
        /// back both when there is no session and when native code returns no name, so callers
        /// cannot tell those cases apart.
        /// </summary>
        public unsafe string GetLogFileName()
        {
            string result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                if (NativeCalls.GetLogFileName(this.m_NativeCaltanorBatchSession) != null)
                {
                    // Copies the bytes up to the first zero into a new managed string that does
                    // not depend on the native buffer afterwards.
                    result = new string((sbyte*)NativeCalls.GetLogFileName(this.m_NativeCaltanorBatchSession));
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// The window handle is narrowed with ToInt32 before the native call, just as
        /// NotificationWindow's setter does. With no session it returns 3628.
        /// </summary>
        public unsafe int EnableWindowLog(IntPtr logWindow)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                result = NativeCalls.EnableWindowLog(this.m_NativeCaltanorBatchSession, logWindow.ToInt32());
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Returns the native result, or 3628 when there is no session.
        /// </summary>
        public unsafe int DisableWindowLog()
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                result = NativeCalls.DisableWindowLog(this.m_NativeCaltanorBatchSession);
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Uses the same marshalling as EnableFileLog: a temporary ANSI copy, freed after the call.
        /// A null text yields 3628 without reaching native code.
        /// </summary>
        public unsafe int WriteToLog(string text)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(text).ToPointer();
                if (ptr != null)
                {
                    result = NativeCalls.WriteToLog(this.m_NativeCaltanorBatchSession, ptr);
                    Marshal.FreeHGlobal((IntPtr)ptr);
                }
                else
                {
                    result = 3628;
                }
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Passes the connection string as a temporary ANSI copy and frees it after the call. A
        /// null string or a missing session both yield 3628.
        /// </summary>
        public unsafe int InitializeExternalAccess(string connectionString)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(connectionString).ToPointer();
                if (ptr != null)
                {
                    result = NativeCalls.InitializeExternalAccess(this.m_NativeCaltanorBatchSession, ptr);
                    Marshal.FreeHGlobal((IntPtr)ptr);
                }
                else
                {
                    result = 3628;
                }
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Same double-call pattern as GetLogFileName. Null covers both a missing session and a
        /// null native result.
        /// </summary>
        public unsafe string GetConnectionString()
        {
            string result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                if (NativeCalls.GetConnectionString(this.m_NativeCaltanorBatchSession) != null)
                {
                    result = new string((sbyte*)NativeCalls.GetConnectionString(this.m_NativeCaltanorBatchSession));
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Converts the registration string to an ANSI copy and hands that pointer to
        /// RegisterSession. Both a null string and a missing session return 3628.
        /// </summary>
        public unsafe int RegisterSession(string regString)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(regString).ToPointer();
                if (ptr != null)
                {
                    result = NativeCalls.RegisterSession(this.m_NativeCaltanorBatchSession, ptr);
                }
                else
                {
                    result = 3628;
                }
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Converts the command to an ANSI copy, runs it natively and frees the copy afterwards.
        /// The return value is the native result code, or 3628 for a null command or a missing
        /// session.
        /// </summary>
        public unsafe int ExecuteCommand(string command)
        {
            int result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(command).ToPointer();
                if (ptr != null)
                {
                    result = NativeCalls.ExecuteCommand(this.m_NativeCaltanorBatchSession, ptr);
                    Marshal.FreeHGlobal((IntPtr)ptr);
                }
                else
                {
                    result = 3628;
                }
            }
            else
            {
                result = 3628;
            }
            return result;
        }

        /// <summary>
        /// Same double-call pattern: null comes back when there is no session or when native code
        /// returns no text.
        /// </summary>
        public unsafe string GetLastCommandErrorText()
        {
            string result;
            if (this.m_NativeCaltanorBatchSession != null)
            {
                if (NativeCalls.GetLastCommandErrorText(this.m_NativeCaltanorBatchSession) != null)
                {
                    result = new string((sbyte*)NativeCalls.GetLastCommandErrorText(this.m_NativeCaltanorBatchSession));
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Builds a new list on every get by walking the native container. MoveFirst is called
        /// once, then the loop calls GetCurrent and MoveNext GetCount times. Null entries are
        /// skipped, so the list can be shorter than the count: a count of 3 with a null second
        /// entry gives 2 wrappers.
        /// </summary>
        public unsafe List<CaltanorObjectReferenceDotNet> ObjectReferences
        {
            get
            {
                CaltanorContainerObject* container = NativeCalls.GetObjectReferences(this.m_NativeCaltanorBatchSession);
                List<CaltanorObjectReferenceDotNet> list2 = new List<CaltanorObjectReferenceDotNet>();
                NativeCalls.MoveFirst(container);
                // GetCount is called again and cast to int on every loop test, not read once
                // before the loop.
                for (int i = 0; i < (int)NativeCalls.GetCount(container); i++)
                {
                    CaltanorObjectReference* tlArt = (CaltanorObjectReference*)NativeCalls.GetCurrent(container);
                    if (tlArt != null)
                    {
                        list2.Add(new CaltanorObjectReferenceDotNet(tlArt));
                    }
                    // MoveNext runs for null entries as well, so a skipped entry still advances
                    // the walk by one step.
                    NativeCalls.MoveNext(container);
                }
                return list2;
            }
        }

        /// <summary>
        /// Calls GetModelName twice: first to test for null, then to copy the zero-terminated bytes
        /// into a new string.
        /// </summary>
        public unsafe string ModelName
        {
            get
            {
                string result;
                if (NativeCalls.GetModelName(this.m_NativeCaltanorBatchSession) != null)
                {
                    result = new string((sbyte*)NativeCalls.GetModelName(this.m_NativeCaltanorBatchSession));
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the native result directly, with no 3628 fallback.
        /// </summary>
        public unsafe int CollectAllObjects()
        {
            return NativeCalls.CollectAllObjects(this.m_NativeCaltanorBatchSession);
        }

        /// <summary>
        /// Both branches release the native session. When cleanAll is true the call goes through
        /// DestroySession, which only calls FreeNativeSession; when false, FreeNativeSession is
        /// called directly. The flag therefore changes nothing observable in this class, though a
        /// derived class may override the method.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool cleanAll)
        {
            if (!cleanAll)
            {
                this.FreeNativeSession();
            }
            else
            {
                this.DestroySession();
                return;
            }
        }

        /// <summary>
        /// Releases the session through Dispose(true), then calls GC.SuppressFinalize so the
        /// runtime skips finalization for this object. Calling it again is harmless, because the
        /// pointer is already null.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
