/*
 * Loads a native helper library into the process once, before the service classes run, and offers
 * a string lookup through it. Startup is synchronized and guarded by started. It first calls
 * ImportRuntime, which can copy the last ImportRuntimeSize bytes of this assembly's file to disk
 * as that library. It then calls LoadRuntimes, which finds this assembly's module base, asks the
 * native CheckRuntime for a status and, on 0, hands control to MainDLL; any other status becomes
 * an exception. The 32-bit or 64-bit entry points are chosen by pointer size. GetString relies on
 * AppImageBase, which only LoadRuntimes sets.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


	public partial class MivoVikSiteStart
	{
        /// <summary>
        /// LoadRuntimes sets this true before any native call and later overwrites it with
        /// MainDLL's result. It stays true if LoadRuntimes throws, so Startup does not retry; a
        /// false from MainDLL lets the next Startup try again.
        /// </summary>
        static bool started = false;
        public enum MachineClass
        {
            UNKNOW = 0,
            X86 = 1,
            AMD64 = 2,
            IA64 = 3
        }
        /// <summary>
        /// This assembly's module base, saved by LoadRuntimes and passed to EncryptString by
        /// GetString. It is zero until then.
        /// </summary>
        static IntPtr AppImageBase = IntPtr.Zero;
        /// <summary>
        /// Number of trailing bytes of the assembly file that ImportRuntime copies out. While it is
        /// 0, ImportRuntime returns at once without touching the disk.
        /// </summary>
        static int ImportRuntimeSize = 0;

        /// <summary>
        /// Win32 calls with ANSI strings. SetEnvironmentVariable changes only this process's
        /// environment.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetModuleHandleA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr GetModuleHandle(string lpModuleName);
        [DllImport("KERNEL32.DLL", EntryPoint = "SetEnvironmentVariableA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool SetEnvironmentVariable(string lpName, string lpValue);
        /// <summary>
        /// The same four exports exist in a 32-bit and a 64-bit library. Callers choose a set by
        /// process bitness, because loading the wrong one fails with BadImageFormatException.
        /// </summary>
        [DllImport("MivoVikSiteStart.dll", EntryPoint = "CheckRuntime", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern int CheckRuntime(IntPtr hModuleTo);
        [DllImport("MivoVikSiteStart.dll", EntryPoint = "MainDLL", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool MainDLL(IntPtr hModuleManager, IntPtr hModuleBase);
        [DllImport("MivoVikSiteStart.dll", EntryPoint = "GetModuleBase", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr GetModuleBase(string ModuleName);
        [DllImport("MivoVikSiteStart.dll", EntryPoint = "EncryptString", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr EncryptString(IntPtr lpAppBase, int StringOffset);

        [DllImport("MivoVikSiteStart64.dll", EntryPoint = "CheckRuntime", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern int CheckRuntime64(IntPtr hModuleTo);
        [DllImport("MivoVikSiteStart64.dll", EntryPoint = "MainDLL", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool MainDLL64(IntPtr hModuleManager, IntPtr hModuleBase);
        [DllImport("MivoVikSiteStart64.dll", EntryPoint = "GetModuleBase", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr GetModuleBase64(string ModuleName);
        [DllImport("MivoVikSiteStart64.dll", EntryPoint = "EncryptString", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr EncryptString64(IntPtr lpAppBase, int StringOffset);


        //--Converts an array of bytes into a string.
        private static string ByteToString(byte[] strByte)
        {
            // ASCII decoding turns any byte above 127 into '?'.
            string returnStr = System.Text.Encoding.ASCII.GetString(strByte);
            return returnStr;
        }

        /// <summary>
        /// This span form lets ImportRuntime cut single characters and a short name out of ath.
        /// </summary>
        private static string ByteToString(byte[] strByte, int OffSet, int length)
        {
            string retstr = System.Text.Encoding.ASCII.GetString(strByte, OffSet, length);
            return retstr;
        }

        /// <summary>
        /// Builds the library's file name from a fixed 21-byte ASCII table. ImportRuntime writes
        /// the file under this name, and LoadRuntimes looks the module up by it.
        /// </summary>
        private static string GetRuntimeName()
        {
            byte[] btar = new byte[21];
            btar[0] = 81;
            btar[1] = 105;
            btar[2] = 97;
            btar[3] = 110;
            btar[4] = 70;
            btar[5] = 97;
            btar[6] = 110;
            btar[7] = 103;
            btar[8] = 83;
            btar[9] = 105;
            btar[10] = 116;
            btar[11] = 101;
            btar[12] = 83;
            btar[13] = 116;
            btar[14] = 97;
            btar[15] = 114;
            btar[16] = 116;
            btar[17] = 46;
            btar[18] = 100;
            btar[19] = 108;
            btar[20] = 108;
            return ByteToString(btar);
        }

        /// <summary>
        /// Every service class calls this from its static constructor. If it throws, the runtime
        /// raises a TypeInitializationException, and later use of that class also fails.
        /// Synchronized, so static constructors on two threads load the runtime only once.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Startup()
        {
            // The bool from ImportRuntime is not checked. LoadRuntimes runs regardless and reports
            // its own failures by throwing.
            if (!started)
            {
                try { ImportRuntime(AppDomain.CurrentDomain.BaseDirectory); LoadRuntimes(); }
                finally { LicenseHelper(); }
            }
        }

        private static void LicenseHelper()
        {
            
        }

        private static bool ImportRuntime(string appdir)
        {
            if (ImportRuntimeSize == 0) return true;

            // ath holds single characters at indices 0, 1 and 3 and a four-byte name at 4 to 7,
            // all taken as ASCII slices below.
            byte[] ath = new byte[12];
            ath[0] = 47;
            ath[1] = 58;
            ath[2] = 59;
            ath[3] = 92;
            ath[4] = 112;
            ath[5] = 97;
            ath[6] = 116;
            ath[7] = 104;
            ath[8] = 0;

            string dir = null;
            byte[] buf = null; FileStream fs; int IOffset; FileStream os;
            try
            {
                string TmpRuntimeDLL = GetRuntimeName(); string selfEntry = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Makes dir end with the ath[3] character: "X" becomes "X" plus that character,
                // while a path already ending in it is used unchanged. An empty appdir makes
                // Substring throw, which ends in the outer catch.
                if (appdir.Substring(appdir.Length - 1, 1) != ByteToString(ath, 3, 1)) dir = appdir + ByteToString(ath, 3, 1); else dir = appdir;
                // An existing copy is never overwritten, so whatever file is already there is
                // kept.
                if (!File.Exists(dir + TmpRuntimeDLL))
                {
                    try
                    {
                        // The read starts at file length minus ImportRuntimeSize. A file shorter
                        // than that gives a negative offset, the seek throws, and the
                        // temp-directory path below runs. The buffer has one spare byte that is
                        // never written out.
                        buf = new byte[ImportRuntimeSize + 1]; fs = new FileStream(selfEntry, FileMode.Open, FileAccess.Read, FileShare.Read);
                        IOffset = (int)fs.Length - ImportRuntimeSize; fs.Seek(IOffset, System.IO.SeekOrigin.Begin); fs.Read(buf, 0, ImportRuntimeSize);
                        fs.Close(); os = new FileStream(dir + TmpRuntimeDLL, FileMode.Create, FileAccess.Write, FileShare.Write);
                        os.Seek(0, SeekOrigin.Begin); os.Write(buf, 0, ImportRuntimeSize); os.Close();
                    }
                    catch
                    {
                        // Any error in the first copy retries in the user's temp directory, again
                        // making sure it ends with the ath[3] character.
                        string Temppath = System.IO.Path.GetTempPath(); if (Temppath.Substring(Temppath.Length - 1, 1) != ByteToString(ath, 3, 1)) dir = Temppath + ByteToString(ath, 3, 1);
                        else dir = Temppath;
                        // Reads the variable named by ath[4..7]. If it does not yet contain dir,
                        // the ath[1] character and dir are appended, with ath[0] characters
                        // replaced by ath[3]. A missing variable gives null here, and the outer
                        // catch returns false.
                        string p = Environment.GetEnvironmentVariable(ByteToString(ath, 4, 4)); if (p.IndexOf(dir) == -1)
                        {
                            SetEnvironmentVariable(ByteToString(ath, 4, 4), p + ByteToString(ath, 1, 1) + dir.Replace(ByteToString(ath, 0, 1), ByteToString(ath, 3, 1)));
                        }
                        // Same extraction as the first copy, written to the temp directory and
                        // only if no copy is there yet.
                        if (!File.Exists(dir + TmpRuntimeDLL)) { buf = new byte[ImportRuntimeSize + 1]; fs = new FileStream(selfEntry, FileMode.Open, FileAccess.Read, FileShare.Read); IOffset = (int)fs.Length - ImportRuntimeSize; fs.Seek(IOffset, System.IO.SeekOrigin.Begin); fs.Read(buf, 0, ImportRuntimeSize); fs.Close(); os = new FileStream(dir + TmpRuntimeDLL, FileMode.Create, FileAccess.Write, FileShare.Write); os.Seek(0, SeekOrigin.Begin); os.Write(buf, 0, ImportRuntimeSize); os.Close(); }
                    }
                }
                return true;
            }
            catch
            {
                // Every failure collapses into false, which Startup ignores.
                return false;
            }
        }
        
        /// <summary>
        /// Passes the saved module base and an offset to the native EncryptString and reads the
        /// answer as an ANSI string. It should be called only after Startup has set AppImageBase.
        /// The unchecked cast turns offsets above int.MaxValue into negative ints.
        /// </summary>
        public static string GetString(uint StringOffset)
        {
            string RetString = "";
            
            // An 8-byte IntPtr selects the 64-bit export.
            if (System.IntPtr.Size != 4)
                RetString = Marshal.PtrToStringAnsi(EncryptString64(AppImageBase, (int)StringOffset));
            else
                RetString = Marshal.PtrToStringAnsi(EncryptString(AppImageBase, (int)StringOffset));
            return RetString;
        }

        private static void LoadRuntimes()
        {
            IntPtr hAppBase = IntPtr.Zero;
            IntPtr hm = IntPtr.Zero;
            MivoVikSiteStart.MachineClass macClass = MivoVikSiteStart.MachineClass.UNKNOW;
            string installAt = ""; string data; string LicenseInDLL;
            int chkstates;

            if (started) return;
            started = true;

            // Only the X86 branch matters below; any 8-byte process takes the 64-bit exports.
            if (IntPtr.Size == 4) macClass = MachineClass.X86;
            else macClass = MachineClass.IA64;

            // Location is empty for an assembly loaded from bytes, in which case the fixed file
            // name is used for the lookup.
            LicenseInDLL = System.Reflection.Assembly.GetExecutingAssembly().Location;
            if (LicenseInDLL == "") LicenseInDLL = "MivoVik.Service.dll";

            // GetModuleHandle returns zero when the path is not a loaded module; the native
            // GetModuleBase is then asked by file name.
            hAppBase = GetModuleHandle(LicenseInDLL);
            if (hAppBase == IntPtr.Zero)
            {
                if (macClass != MachineClass.X86)
                    hAppBase = GetModuleBase64("MivoVik.Service.dll");
                else
                    hAppBase = GetModuleBase("MivoVik.Service.dll");
            }

            if (hAppBase == IntPtr.Zero) throw new Exception("Not find manager image of memory, Program exception !");

            AppImageBase = hAppBase;
            data = GetRuntimeName();
            chkstates = 5;
            // A status of 0 continues, 1 to 5 map to the messages below, and any other value gets
            // the generic text.
            if (macClass != MachineClass.X86) chkstates = CheckRuntime64(hAppBase);
            else chkstates = CheckRuntime(hAppBase);

            if (chkstates == 0)
            {
                // Gets the handle of the library named by GetRuntimeName. MainDLL's result becomes
                // started, so a false here lets a later Startup run the whole load again.
                hm = GetModuleHandle(data);
                if (macClass != MachineClass.X86 && macClass != MachineClass.UNKNOW) started = MainDLL64(hm, hAppBase);
                else started = MainDLL(hm, hAppBase);
                return;
            }

            switch (chkstates)
            {
                case 1: installAt = "Not find Framework Runtime, Please check you Framework!\n\r";
                    break;
                case 2: installAt = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
                    break;
                case 3: installAt = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
                    break;
                case 4: installAt = "Maker Decoder Error\n\r"; break;
                case 5: installAt = "Imports Runtime DLL is Error\n\r"; break;
                default: installAt = "UNKWON ERROR"; break;
            }

            // This is thrown out of Startup and therefore out of the calling class's static
            // constructor.
            throw new Exception(installAt);
        }
    }
