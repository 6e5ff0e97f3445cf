/*
 * Estimates system CPU load by sampling per-thread kernel and user times through the Toolhelp
 * snapshot API and comparing each sample with the one before it. getCpuLoad builds a fresh
 * AsThreads, whose GetThreads walks a snapshot of every thread, returns the THREADENTRY32 records
 * parsed from a raw buffer and fills its CPU array with per-thread times. getCpuLoad then sums
 * those times per owning process into slots kept in the component's fields, so consecutive calls
 * share state: the first call only records a baseline and returns 0, and each later call returns
 * the load since the previous call.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace PrireRio
{
	[System.Drawing.ToolboxBitmap(typeof(dravafenCpuLoad))]
	public class dravafenCpuLoad : System.ComponentModel.Component
    {

		#region component generated

		private System.ComponentModel.IContainer components;
		protected override void Dispose(bool disposing)
		{
			// The owned container is released only on an explicit Dispose, not from a finalizer.
			if (disposing && !(components == null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		

		public dravafenCpuLoad()
		{
			InitializeComponent();
		}

		public dravafenCpuLoad(System.ComponentModel.IContainer container)
		{
			// Registering with the container lets it dispose this component along with the others
			// it holds.
			container.Add(this);
			InitializeComponent();
		}

		#endregion


        /// <summary>
        /// 200 slots at first, grown to the enumerated thread count when more threads are seen.
        /// </summary>
        private double[] CPU_old = new double[200];
        private double[] CPU_new = new double[200];
        /// <summary>
        /// Per-slot time deltas, already divided by 100, that are waiting to be summed into the
        /// next result.
        /// </summary>
        private double[] CPU_med = new double[200];
        /// <summary>
        /// Toggles the summing step; it is 1 after the first call and is reset and set back to 1
        /// whenever it fires.
        /// </summary>
        private int contor;
        /// <summary>
        /// Set to 0 by the first call so that later calls compute deltas against a real baseline.
        /// </summary>
        private int Is_first_time = 1;

		public double getCpuLoad()
		{
			// Kept across calls, so the delta branch below is skipped on the first call when
			// CPU_old still holds zeros.
			double CPU = 0;
            int thd_number = 0;
            int thd_processID = 0;
            var thread = new AsThreads();
            // Passing 0 as the process ID asks for threads of every process.
            var threads = thread.GetThreads(0, ref thd_number, ref thd_processID);
            // The slot arrays only grow, and Array.Resize keeps the values already stored, so
            // slots from earlier calls stay comparable.
            if (threads.Length > CPU_new.Length)
            {
                Array.Resize(ref CPU_old, threads.Length);
                Array.Resize(ref CPU_new, threads.Length);
                Array.Resize(ref CPU_med, threads.Length);
            }
            // Slots are indexed by thread position, not by process, so a changed thread order
            // mixes up the deltas.
            for (int i = 0; i < threads.Count(); i++)
            {
                // The previous totals are saved before CPU_new is rebuilt below.
                CPU_old[i] = CPU_new[i];
            }

            for (int i = 0; i < threads.Count(); i++)
            {
                CPU_new[i] = 0;
                // Only entries whose times could be read are scanned, matched to the slot by
                // owning process ID.
                for (int j = 0; j < thread.thread_num; j++)
                {
                    // Only the first slot of each process receives the summed times of all that
                    // process's threads, so a process with several threads is counted once.
                    if (threads[i].th32OwnerProcessID == thread.CPU[j].ProcessID && Array.FindIndex(threads, t => t.th32OwnerProcessID == threads[i].th32OwnerProcessID) == i)
                        CPU_new[i] = CPU_new[i] + thread.CPU[j].thread_time;
                }
            }
			
			// On the first call CPU_old holds nothing measured, so no delta is taken.
			if(Is_first_time == 0)
			{
                for (int i = 0; i < threads.Count(); i++)
                {
                    CPU_med[i] += ((CPU_new[i] - CPU_old[i]) / 100);
                }
			}
			Is_first_time = 0;
			// After the first call this branch runs on every call. Example: a process that used 1
			// s of CPU between calls adds 10,000,000 ticks / 1000 = 10000, then / 100 = 100 into
			// CPU_med, then / 2 = 50 to the result.
			if (contor == 1)
			{
				contor = 0;
                for (int i = 0; i < threads.Count(); i++)
                {
                    CPU += CPU_med[i] / 2;
                }
                for (int i = 0; i < threads.Count(); i++)
                {
                    // Clearing the accumulators means each result covers only the interval since
                    // the last summing.
                    CPU_med[i] = 0;
                }
			}
			contor++;
			threads = null;
			GC.Collect();
			return CPU;
		}

        /// <summary>
        /// Managed form of one thread record, filled from a raw byte buffer rather than by
        /// marshalling the class.
        /// </summary>
        private class THREADENTRY32
        {
            public uint cntUsage;
            public uint dwFlags;
            public uint dwSize;
            public uint th32AccessKey;
            public uint th32CurrentProcessID;
            public uint th32OwnerProcessID;
            public uint th32ThreadID;
            public int tpBasePri;
            public int tpDeltaPri;

            public THREADENTRY32()
            {
            }

            /// <summary>
            /// Each field is read from a fixed byte offset in the buffer filled by Thread32First or
            /// Thread32Next.
            /// </summary>
            public THREADENTRY32(byte[] aData)
            {

                dwSize = BitConverter.ToUInt32(aData, 0);
                cntUsage = BitConverter.ToUInt32(aData, 4);
                th32ThreadID = BitConverter.ToUInt32(aData, 8);
                th32OwnerProcessID = BitConverter.ToUInt32(aData, 12);
                tpBasePri = BitConverter.ToInt32(aData, 16);
                tpDeltaPri = BitConverter.ToInt32(aData, 24);
                dwFlags = BitConverter.ToUInt32(aData, 32);
                th32AccessKey = BitConverter.ToUInt32(aData, 36);
                th32CurrentProcessID = BitConverter.ToUInt32(aData, 40);
            }

            public static byte[] ToByteArray()
            {
                // The first four bytes carry the buffer size, 44, which the Toolhelp enumeration
                // calls read as the record size.
                byte[] aData = new byte[44];
                SetUInt(aData, 0, 44);
                return aData;
            }

            static void SetUInt(byte[] aData, int Offset, int Value)
            {
                // The value is written in the machine's byte order, matching how BitConverter
                // reads it back in the constructor.
                byte[] bytes = BitConverter.GetBytes(Value);
                Buffer.BlockCopy(bytes, 0, aData, Offset, bytes.Length);
            }
        }

        /// <summary>
        /// Wraps the native snapshot calls; each instance collects times for one enumeration only.
        /// </summary>
        private sealed class AsThreads
        {
            
            /// <summary>
            /// Holds one entry per thread whose times were read, growing when full; thread_num
            /// counts them and never resets, since a fresh instance is built on each call.
            /// </summary>
            public thread_proc[] CPU = new thread_proc[200];

            /// <summary>
            /// Count of valid entries in CPU; slots at or past this index are unused.
            /// </summary>
            public int thread_num = 0;

            [DllImport("toolhelp.dll", SetLastError = true, EntryPoint = "CreateToolhelp32Snapshot")]
            private static extern IntPtr CreateToolhelp32SnapshotAPI(uint flags, uint processid);

            [DllImport("toolhelp.dll", SetLastError = true, EntryPoint = "CloseToolhelp32Snapshot")]
            private static extern int CloseToolhelp32SnapshotAPI(IntPtr handle); 

            [DllImport("toolhelp.dll", SetLastError = true, EntryPoint = "Thread32First")]
            private static extern int Thread32FirstAPI(IntPtr handle, byte[] te); 

            [DllImport("toolhelp.dll", SetLastError = true, EntryPoint = "Thread32Next")]
            private static extern int Thread32NextAPI(IntPtr handle, byte[] te);

            #region Enumerating Threads


            [DllImport("coredll.dll", SetLastError = true, EntryPoint = "GetThreadTimes")]
            private static extern bool GetThreadTimes(uint p, ref FILETIME NewThC, ref FILETIME NewThE, ref FILETIME NewThK, ref FILETIME NewThU);

            /// <summary>
            /// Two 32-bit halves of a 64-bit count of 100-nanosecond ticks, as GetThreadTimes fills
            /// them.
            /// </summary>
            private struct FILETIME
            {
                public uint DateTimeLow;
                public uint DateTimeHigh;
            }

            public struct thread_proc
            {
                public uint ProcessID;
                public double thread_time;
            }

            /// <summary>
            /// Every matching thread is added to the returned array, but only threads whose times
            /// are read get an entry in CPU.
            /// </summary>
            public THREADENTRY32[] GetThreads(uint processID, ref int newKernel, ref int newUser)
            {
                FILETIME NewThC = new FILETIME();
                FILETIME NewThE = new FILETIME();
                FILETIME NewThK = new FILETIME();
                FILETIME NewThU = new FILETIME();


                THREADENTRY32[] Threads;
                ArrayList arrThreads = new ArrayList();
                //create snapshot of all threads
                IntPtr Snapshot = CreateToolhelp32SnapshotAPI(4/*TH32CS_SNAPTHREAD*/, processID);
                //check result
                if (Snapshot.ToInt32() <= 0)
                    throw new Exception("Unable to create snapshot");
                try
                {
                    //byte array to store thread entry
                    byte[] ThreadEntry = THREADENTRY32.ToByteArray();
                    //get first thread
                    int rslt = Thread32FirstAPI(Snapshot, ThreadEntry);

                    //enumerate threads
                    while (rslt == 1)
                    {
                        //create object
                        THREADENTRY32 te = new THREADENTRY32(ThreadEntry);

                        //add object to list if processID provided = 0 (all threads) or
                        //thread is within process specified
                        if (processID == 0 || te.th32OwnerProcessID == processID)
                        {
                            arrThreads.Add(te);
                            // A thread whose times cannot be read is still returned but
                            // contributes no time to any process.
                            if(GetThreadTimes(te.th32ThreadID, ref NewThC, ref NewThE, ref NewThK, ref NewThU))
                            {
                                // The array doubles when full, so 200 entries become 400 on the
                                // 201st readable thread.
                                if (thread_num == CPU.Length)
                                    Array.Resize(ref CPU, CPU.Length * 2);
                                CPU[thread_num].ProcessID = te.th32OwnerProcessID;
                                // The full 64-bit kernel and user FILETIMEs are added.
                                CPU[thread_num].thread_time = ((((ulong)NewThK.DateTimeHigh << 32) | NewThK.DateTimeLow) + (((ulong)NewThU.DateTimeHigh << 32) | NewThU.DateTimeLow)) / 1000d;
                                thread_num++;
                            }
                            //set dwSize for next v.32 structure
                            te.dwSize = (uint)Marshal.SizeOf(typeof(THREADENTRY32));
                        }
                        //next thread
                        rslt = Thread32NextAPI(Snapshot, ThreadEntry);
                    }

                }
                catch (Exception x)
                {
                    // Callers receive a plain Exception whose message is the inner message
                    // prefixed with "Exception: ".
                    throw new Exception("Exception: " + x.Message);
                }

                //close handle
                CloseToolhelp32SnapshotAPI(Snapshot);

                //Transfer ArrayList to Threads[]
                Threads = (THREADENTRY32[])arrThreads.ToArray(typeof(THREADENTRY32));
                // The records now live in the typed array, so the list is emptied and dropped.
                arrThreads.Clear();
                arrThreads = null;
                return Threads;
            }

		#endregion
        }
    }
}
