/*
 * Appends text to a log file in the local application data folder through one shared FileStream.
 * The stream is opened lazily on the first write and stays open between writes. A one-slot
 * semaphore serialises every method that touches the stream, except GetFileSizeInBytes. The read,
 * export and clear methods first flush and close the shared stream, so the next write reopens the
 * file in append mode. Failures are logged through Serilog instead of being thrown, and the
 * semaphore is still released.
 */
using Serilog;
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZalvaVik.Services
{
    public class LogFileService
    {
        /// <summary>
        /// Shared writer handle, where null means closed. Each method that closes it resets it to
        /// null so that WriteToLogFile reopens it.
        /// </summary>
        static FileStream fs = null;

        readonly static string filename = "mpos.log";
        /// <summary>
        /// An initial and maximum count of 1 makes this a lock across threads: WaitOne blocks until
        /// the current holder calls Release.
        /// </summary>
        static Semaphore s_sema = new Semaphore(1, 1);

        static string filepath = null;
        static ILogger Log => Serilog.Log.ForContext<LogFileService>();

        static string Filepath
        {
            get
            {
                // The path is computed once and cached. This runs outside the semaphore, but every
                // computation yields the same path.
                if  (filepath == null)
                {
                    filepath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), filename);
                }
                return filepath;
            }
        }
        public static void WriteToLogFile(string content)
        {
            s_sema.WaitOne();
            try
            {
                if (fs == null)
                {
                    if (!File.Exists(Filepath))
                    {
                        // A missing file is created with a 4096-byte buffer. An existing file is
                        // opened at its end, so earlier entries are kept.
                        fs = File.Create(Filepath, 4096, FileOptions.RandomAccess); ;
                    }
                    else
                    {
                        fs = File.Open(Filepath, FileMode.Append);
                    }
                }
                var bytes = Encoding.UTF8.GetBytes(content);
                int offset = 0;
                int blocks = 4096;
                do
                {
                    // At most 4096 bytes are written per call, so 10000 bytes go out as 4096, 4096
                    // and 1808. An empty string still passes through once with a count of 0.
                    int count = (bytes.Length - offset < blocks) ? (bytes.Length - offset) : blocks;

                    fs.Write(bytes, offset, count);

                    offset += count;
                } while (offset < bytes.Length);
                // Flushing after every call keeps the file on disk current with all content
                // written so far.
                fs.Flush();
            }
            catch (Exception ex)
            {
                Log.ForContext("IgnoreFileLog", true).Error(ex, "Failed to write to log file.");
            }
            s_sema.Release();

        }
        public static void Dispose()
        {
            s_sema.WaitOne();
            try
            {
                if (fs != null)
                {
                    fs.Flush();
                    fs.Dispose();
                    fs = null;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error when disposing filestream!");
            }
            s_sema.Release();

        }
        public static long GetFileSizeInBytes()
        {
            // Reads the size without taking the semaphore and returns 0 when no file exists yet.
            if (!File.Exists(Filepath))
                return 0L;
            return new FileInfo(Filepath).Length;
        }
        public static FileStream GetLogFileStream()
        {
            s_sema.WaitOne();
            FileStream file = null;
            try
            {
                // The writer is closed so the file can be opened for reading from the start. The
                // caller owns the returned stream, which is null when no file exists or opening
                // failed.
                if (fs != null)
                {
                    fs.Flush();
                    fs.Dispose();
                    fs = null;
                }
                if (File.Exists(Filepath))
                    file = File.OpenRead(Filepath);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error when retrieving the Log file stream");
            }
            s_sema.Release();

            return file;
        }
        public async static Task<string> GetLogFileContentAsync()
        {
            // The semaphore is held across the await below and released on whichever thread
            // resumes. A Semaphore has no thread affinity, so this is allowed.
            s_sema.WaitOne();
            string logText = null;
            try
            {
                if (fs != null)
                {
                    fs.Flush();
                    fs.Dispose();
                    fs = null;
                }
                if (File.Exists(Filepath))
                {
                    using (var file = File.OpenRead(Filepath))
                    using (var reader = new System.IO.StreamReader(file))
                    {
                        logText = await reader.ReadToEndAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error when reading the log file content");
            }
            s_sema.Release();
            // Null when no file exists or reading failed.
            return logText;
        }
        public static void ClearLog()
        {
            s_sema.WaitOne();
            try
            {
                if (fs != null)
                {
                    fs.Flush();
                    fs.Dispose();
                    fs = null;
                }
                // Deletion happens after the writer is closed, so the next WriteToLogFile creates
                // a fresh file.
                if (File.Exists(Filepath))
                    File.Delete(Filepath);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error trying to delete log file");

            }
            s_sema.Release();

        }
    }
}
