using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;

public class MivoVikSiteStart
{
	public enum MachineClass
	{
		UNKNOW,
		X86,
		AMD64,
		IA64
	}

	private static bool started;

	private static IntPtr AppImageBase;

	private static int ImportRuntimeSize;

	[DllImport("KERNEL32.DLL", EntryPoint = "GetModuleHandleA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr GetModuleHandle(string moduleName);

	[DllImport("KERNEL32.DLL", EntryPoint = "SetEnvironmentVariableA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern bool SetEnvironmentVariable(string name, string value);

	[DllImport("MivoVikSiteStart.dll", EntryPoint = "CheckRuntime", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern int CheckRuntime(IntPtr imageBase);

	[DllImport("MivoVikSiteStart.dll", EntryPoint = "MainDLL", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern bool MainDLL(IntPtr runtimeHandle, IntPtr imageBase);

	[DllImport("MivoVikSiteStart.dll", EntryPoint = "GetModuleBase", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr GetModuleBase(string moduleName);

	[DllImport("MivoVikSiteStart.dll", EntryPoint = "EncryptString", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr EncryptString(IntPtr imageBase, int id);

	[DllImport("MivoVikSiteStart64.dll", EntryPoint = "CheckRuntime", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern int CheckRuntime64(IntPtr imageBase);

	[DllImport("MivoVikSiteStart64.dll", EntryPoint = "MainDLL", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern bool MainDLL64(IntPtr runtimeHandle, IntPtr imageBase);

	[DllImport("MivoVikSiteStart64.dll", EntryPoint = "GetModuleBase", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr GetModuleBase64(string moduleName);

	[DllImport("MivoVikSiteStart64.dll", EntryPoint = "EncryptString", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr EncryptString64(IntPtr imageBase, int id);

	private static string ByteToString(byte[] bytes)
	{
		return System.Text.Encoding.ASCII.GetString(bytes);
	}

	private static string ByteToString(byte[] bytes, int index, int count)
	{
		return System.Text.Encoding.ASCII.GetString(bytes, index, count);
	}

	private static string GetRuntimeName()
	{
		return ByteToString(new byte[21]
		{
			81, 105, 97, 110, 70, 97, 110, 103, 83, 105, 116, 101, 83, 116, 97, 114,
			116, 46, 100, 108, 108
		});
	}

	public static void Startup()
	{
		if (!started)
		{
			try
			{
				ImportRuntime(AppDomain.CurrentDomain.BaseDirectory);
				LoadRuntimes();
			}
			finally
			{
				LicenseHelper();
			}
		}
	}

	private static void LicenseHelper()
	{
	}

	private static bool ImportRuntime(string directory)
	{
		byte[] array = null;
		string text = null;
		string text2 = null;
		bool flag;
		if (ImportRuntimeSize == 0)
		{
			return true;
		}
		array = new byte[12]
		{
			47, 58, 59, 92, 112, 97, 116, 104, 0, 0,
			0, 0
		};
		try
		{
			string runtimeName = GetRuntimeName();
			string location = Assembly.GetExecutingAssembly().Location;
			if (directory.Substring(directory.Length - 1, 1) != ByteToString(array, 3, 1))
			{
				text = directory + ByteToString(array, 3, 1);
			}
			else
			{
				text = directory;
			}
			text2 = text;
			if (!File.Exists(text2 + runtimeName))
			{
				try
				{
					byte[] array2 = new byte[ImportRuntimeSize + 1];
					FileStream fileStream = new FileStream(location, FileMode.Open, FileAccess.Read, FileShare.Read);
					int srcOffset = (int)fileStream.Length - ImportRuntimeSize;
					fileStream.Seek(srcOffset, SeekOrigin.Begin);
					fileStream.Read(array2, 0, ImportRuntimeSize);
					fileStream.Close();
					FileStream fileStream2 = new FileStream(text2 + runtimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
					fileStream2.Seek(0L, SeekOrigin.Begin);
					fileStream2.Write(array2, 0, ImportRuntimeSize);
					fileStream2.Close();
				}
				catch
				{
					text = Path.GetTempPath();
					if (text.Substring(text.Length - 1, 1) != ByteToString(array, 3, 1))
					{
						text2 = text + ByteToString(array, 3, 1);
					}
					else
					{
						text2 = text;
					}
					string environmentVariable = Environment.GetEnvironmentVariable(ByteToString(array, 4, 4));
					if (environmentVariable.IndexOf(text2) == -1)
					{
						SetEnvironmentVariable(ByteToString(array, 4, 4), environmentVariable + ByteToString(array, 1, 1) + text2.Replace(ByteToString(array, 0, 1), ByteToString(array, 3, 1)));
					}
					if (!File.Exists(text2 + runtimeName))
					{
						byte[] array3 = new byte[ImportRuntimeSize + 1];
						FileStream fileStream3 = new FileStream(location, FileMode.Open, FileAccess.Read, FileShare.Read);
						int srcOffset2 = (int)fileStream3.Length - ImportRuntimeSize;
						fileStream3.Seek(srcOffset2, SeekOrigin.Begin);
						fileStream3.Read(array3, 0, ImportRuntimeSize);
						fileStream3.Close();
						FileStream fileStream4 = new FileStream(text2 + runtimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
						fileStream4.Seek(0L, SeekOrigin.Begin);
						fileStream4.Write(array3, 0, ImportRuntimeSize);
						fileStream4.Close();
					}
				}
			}
			flag = true;
		}
		catch
		{
			flag = false;
		}
		return flag;
	}

	public static string GetString(uint id)
	{
		return Marshal.PtrToStringAnsi((IntPtr.Size == 4) ? EncryptString(AppImageBase, (int)id) : EncryptString64(AppImageBase, (int)id));
	}

	private static void LoadRuntimes()
	{
		MachineClass machineClass = MachineClass.UNKNOW;
		IntPtr moduleHandle = IntPtr.Zero;
		string text = null;
		string lpModuleName = null;
		int num = 0;
		string text2 = null;
		if (started)
		{
			return;
		}
		started = true;
		if (IntPtr.Size == 4)
		{
			machineClass = MachineClass.X86;
		}
		else
		{
			machineClass = MachineClass.IA64;
		}
		text = Assembly.GetExecutingAssembly().Location;
		if (text == "")
		{
			text = "Galtavex.RemoteVisit.dll";
		}
		moduleHandle = GetModuleHandle(text);
		if (moduleHandle == IntPtr.Zero)
		{
			if (machineClass != MachineClass.X86)
			{
				moduleHandle = GetModuleBase64("Galtavex.RemoteVisit.dll");
			}
			else
			{
				moduleHandle = GetModuleBase("Galtavex.RemoteVisit.dll");
			}
		}
		if (moduleHandle == IntPtr.Zero)
		{
			throw new Exception("Not find manager image of memory, Program exception !");
		}
		AppImageBase = moduleHandle;
		lpModuleName = GetRuntimeName();
		if (machineClass != MachineClass.X86)
		{
			num = CheckRuntime64(moduleHandle);
		}
		else
		{
			num = CheckRuntime(moduleHandle);
		}
		if (num != 0)
		{
			switch (num)
			{
			case 1:
				text2 = "Not find Framework Runtime, Please check you Framework!\n\r";
				break;
			case 2:
				text2 = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
				break;
			case 3:
				text2 = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
				break;
			case 4:
				text2 = "Maker Decoder Error\n\r";
				break;
			case 5:
				text2 = "Imports Runtime DLL is Error\n\r";
				break;
			default:
				text2 = "UNKWON ERROR";
				break;
			}
			throw new Exception(text2);
		}
		IntPtr runtimeHandle = GetModuleHandle(lpModuleName);
		if (machineClass == MachineClass.X86)
		{
			started = MainDLL(runtimeHandle, moduleHandle);
		}
		else
		{
			started = MainDLL64(runtimeHandle, moduleHandle);
		}
	}
}
