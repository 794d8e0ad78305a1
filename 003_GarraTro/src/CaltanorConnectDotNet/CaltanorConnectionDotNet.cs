/*
 * Wraps a natively allocated connection object in a disposable managed class. The constructor
 * allocates and constructs the object, each property and method forwards to a native function or
 * reads a field at a fixed offset, and Dispose destroys and frees it. Every member first checks
 * the stored pointer, so once construction yields null or Dispose has run, getters return false, 0
 * or null and the int-returning methods return 3628 without calling native code. String arguments
 * are copied into unmanaged ANSI buffers for the length of one native call and freed afterwards.
 */
namespace CaltanorConnectDotNet
{
public unsafe class CaltanorConnectionDotNet: System.IDisposable
{
	/// <summary>
	/// Owned pointer to the native object; it is null after Dispose or when allocation returned
	/// null, and every member treats that as the no-connection state.
	/// </summary>
	internal CaltanorConnection* m_NativeCaltanorConnection;

	public CaltanorConnectionDotNet()
	{
		// Requests a 420-byte block, which must cover the fields read directly below: the byte at
		// offset 412 and the 4-byte int at 416 end exactly at 420.
		CaltanorConnection* temp = (CaltanorConnection*)(void*)Module1.@new(420u);
		// Set only after the native constructor returns, so if that constructor throws, the
		// finally block deletes the raw block instead of leaking it and the exception still
		// propagates.
		bool flag = false;
		CaltanorConnection* result;
		try
		{
			if (temp != null)
			{
				result = Module1.CaltanorConnection(temp);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(temp);
			}
		}
		m_NativeCaltanorConnection = result;
	}

	private void ReleaseNativeConnection()
	{
		// Destroys, then frees, the native object, and nulls the field so a repeated release is a
		// no-op.
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		CaltanorConnection* ptr2;
		if (ptr != null)
		{
			ptr2 = ptr;
			Module1.forceDestructor(ptr2);
			Module1.delete(ptr2);
		}
		m_NativeCaltanorConnection = null;
	}

	public bool CloseCaltanorBatchSessionOnExit
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr != null)
			{
				// Reads a one-byte flag stored directly inside the native object at offset 412;
				// any nonzero byte counts as true.
				return *(byte*)((nint)ptr + 412) != 0;
			}
			return false;
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr != null)
			{
				*(bool*)((nint)ptr + 412) = value;
			}
		}
	}

	public nint NotificationWindow
	{
		get
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr == null)
			{
				return new System.IntPtr((long)0);
			}
			// The window handle is kept in the native object as a 32-bit int at offset 416 and
			// widened back to a pointer-sized value here.
			return new System.IntPtr((long)(*(int*)((nint)ptr + 416)));
		}
		set
		{
			// The setter narrows the handle to 32 bits with ToInt32 before storing it at offset
			// 416; with no native object the value is dropped.
			if (m_NativeCaltanorConnection != null)
			{
				*(int*)((nint)m_NativeCaltanorConnection + 416) = ((System.IntPtr)value).ToInt32();
			}
		}
	}

	public int SessionLogLevel
	{
		get
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr != null)
			{
				// Unlike the two flag properties, the log level goes through a native call; with
				// no native object it reports 0 and the setter does nothing.
				return Module1.getSessionLogLevel(ptr);
			}
			return 0;
		}
		set
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr != null)
			{
				Module1.setSessionLogLevel(ptr, value);
			}
		}
	}

	public bool Connected
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			if (ptr != null)
			{
				return Module1.isConnected(ptr);
			}
			return false;
		}
	}

	public string GetConnectionString()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr == null)
		{
			return null;
		}
		// The first call only tests for null. The string is built from a second call, which reads
		// the null-terminated bytes as ANSI.
		sbyte* result = Module1.getConnectionString(ptr);
		if (result == null)
		{
			return null;
		}
		return new string(Module1.getConnectionString(m_NativeCaltanorConnection));
	}

	public int EnableLocalFileLog(string logfileName)
	{
		if (m_NativeCaltanorConnection != null)
		{
			// StringToHGlobalAnsi returns a zero pointer for a null string, so a null logfileName
			// yields 3628 without reaching native code. Otherwise the buffer lives only for the
			// native call.
			sbyte* ptr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(logfileName).ToPointer();
			if (ptr != null)
			{
				int result = Module1.enableLocalFileLog(m_NativeCaltanorConnection, ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				return result;
			}
			return 3628;
		}
		return 3628;
	}

	public int DisableLocalFileLog()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr != null)
		{
			return Module1.disableLocalFileLog(ptr);
		}
		return 3628;
	}

	public string GetLocalLogFileName()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr == null)
		{
			return null;
		}
		// Same pattern as GetConnectionString: a null check on one call, then the string is read
		// from a second call.
		sbyte* result = Module1.getLocalLogFileName(ptr);
		if (result == null)
		{
			return null;
		}
		return new string(Module1.getLocalLogFileName(m_NativeCaltanorConnection));
	}

	public int EnableLocalWindowLog(nint logWindow)
	{
		if (m_NativeCaltanorConnection != null)
		{
			// The log window handle is passed as a 32-bit int, the same width NotificationWindow
			// uses for storage.
			return Module1.enableLocalWindowLog(m_NativeCaltanorConnection, ((System.IntPtr)logWindow).ToInt32());
		}
		return 3628;
	}

	public int DisableLocalWindowLog()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr != null)
		{
			return Module1.disableLocalWindowLog(ptr);
		}
		return 3628;
	}

	public int Connect2LocalRalrenixWindow()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr != null)
		{
			return Module1.connectLocalRalrenixWindow(ptr);
		}
		return 3628;
	}

	public int Connect2LocalCaltanorBatchSession(string connectionString)
	{
		if (m_NativeCaltanorConnection != null)
		{
			sbyte* ptr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(connectionString).ToPointer();
			if (ptr != null)
			{
				int result = Module1.connectLocalCaltanorBatchSession(m_NativeCaltanorConnection, ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				return result;
			}
			return 3628;
		}
		return 3628;
	}

	public int Connect2RemoteCaltanorBatchSession(string computerName, string user, string password, string connectionString)
	{
		if (m_NativeCaltanorConnection != null)
		{
			// Each argument is converted in turn. If one comes back null, only the buffers already
			// allocated are freed before returning 3628, so a null user frees just the computer
			// name buffer.
			sbyte* ptr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(computerName).ToPointer();
			if (ptr == null)
			{
				return 3628;
			}
			sbyte* ptr2 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(user).ToPointer();
			if (ptr2 == null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				return 3628;
			}
			sbyte* ptr3 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(password).ToPointer();
			if (ptr3 == null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr2);
				return 3628;
			}
			sbyte* ptr4 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(connectionString).ToPointer();
			if (ptr4 == null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr2);
				// The password buffer is released with ZeroFreeGlobalAllocAnsi, which overwrites
				// its bytes before freeing, both here and after the native call.
				System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocAnsi((System.IntPtr)ptr3);
				return 3628;
			}
			int result = Module1.connectRemoteCaltanorBatchSession(m_NativeCaltanorConnection, ptr, ptr2, ptr3, ptr4);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr2);
			System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocAnsi((System.IntPtr)ptr3);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr4);
			return result;
		}
		return 3628;
	}

	public int Connect2CaltanorServer(string computerName, string user, string password)
	{
		if (m_NativeCaltanorConnection != null)
		{
			// Same staged allocate-and-unwind pattern as the remote batch session connect, with
			// three buffers instead of four.
			sbyte* ptr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(computerName).ToPointer();
			if (ptr == null)
			{
				return 3628;
			}
			sbyte* ptr2 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(user).ToPointer();
			if (ptr2 == null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				return 3628;
			}
			sbyte* ptr3 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(password).ToPointer();
			if (ptr3 == null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr2);
				return 3628;
			}
			int result = Module1.connectCaltanorServer(m_NativeCaltanorConnection, ptr, ptr2, ptr3);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr2);
			System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocAnsi((System.IntPtr)ptr3);
			return result;
		}
		return 3628;
	}

	public int CheckConnection()
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr != null)
		{
			return Module1.checkConnection(ptr);
		}
		return 3628;
	}

	public int DisconnectCurrentConnection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool closeSession)
	{
		CaltanorConnection* ptr = m_NativeCaltanorConnection;
		if (ptr != null)
		{
			// The closeSession flag crosses to native code as a single byte because of the U1
			// marshaling on the parameter.
			return Module1.disconnectCurrentConnection(ptr, closeSession);
		}
		return 3628;
	}

	public int ExecuteSessionCommand(string command)
	{
		if (m_NativeCaltanorConnection != null)
		{
			// A null command converts to a null pointer and returns 3628; otherwise the buffer is
			// freed right after the native call.
			sbyte* ptr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(command).ToPointer();
			if (ptr != null)
			{
				int result = Module1.executeSessionCommand(m_NativeCaltanorConnection, ptr);
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr);
				return result;
			}
			return 3628;
		}
		return 3628;
	}

	/// <summary>
	/// Both branches end in the same destroy, free and null sequence; the flag only chooses between
	/// doing it inline and through ReleaseNativeConnection.
	/// </summary>
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool t)
	{
		if (t)
		{
			CaltanorConnection* ptr = m_NativeCaltanorConnection;
			CaltanorConnection* ptr2;
			if (ptr != null)
			{
				ptr2 = ptr;
				Module1.forceDestructor(ptr2);
				Module1.delete(ptr2);
			}
			m_NativeCaltanorConnection = null;
		}
		else
		{
			ReleaseNativeConnection();
		}
	}

	public void Dispose()
	{
		Dispose(t: true);
		// Runs after the native object has been released, so the collector does not queue this
		// instance for finalization.
		System.GC.SuppressFinalize(this);
	}
}
}
