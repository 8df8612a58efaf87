/*
 * Checks a web server for a newer program version and, if one is found, downloads and starts the
 * installer. CheckForUpdateAvailable compares a version.txt beside the executable with a remote
 * version file and returns true, false, or null after telling the user of a failure.
 * check_update_now reports every outcome, while CheckUpdateNowSilent runs only for
 * network-deployed installs and stays quiet when nothing is new. The download runs on a background
 * task and forwards progress through ProgressChanged; CloseRequest is raised after a zipped setup
 * has been unpacked and started.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;

namespace Scroll_Msg_Editor.About
{
    internal class ProgramUpdate
    {
        private string update_temp_file;
        private string update_temp_dir;
        /// <summary>
        /// Installer fetched by manual_update_download.
        /// </summary>
        private string update_url = "https://updates.example/branelor-matrixeditor/branelor-matrixeditorV2-install.exe";
        /// <summary>
        /// Plain-text version number compared against the local version.txt.
        /// </summary>
        private string update_chkurl = "https://updates.example/branelor-matrixeditor/version.txt";
        public event EventHandler CloseRequest;
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// Expects update_temp_file to be a zip archive holding setup.exe; on success it is
        /// unpacked into update_temp_dir, run with /SILENT, and CloseRequest is raised so the host
        /// can shut down. A failure there is shown and logged to updater_error.txt under the local
        /// application data folder.
        /// </summary>
        private void Client_DownloadFileCompleted(object sender,
            AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
                try
                {
                    ZipFile.ExtractToDirectory(update_temp_file, update_temp_dir);
                    Process.Start(Path.Combine(update_temp_dir, "setup.exe"), "/SILENT");
                    CloseRequest?.Invoke(this, new System.EventArgs());
                }
                catch (Exception ex)
                {
                    var dir = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "GALLATRO", "MCSCONFIG");
                    var errfile = Path.Combine(dir, "updater_error.txt");
                    System.Windows.MessageBox.Show("Update Failed: " + ex.Message);
                    // WriteAllText replaces any earlier log, so the file holds only the latest
                    // failure, followed by its inner exception message when there is one.
                    File.WriteAllText(errfile, DateTime.Now.ToString() + "\n\r" + ex.Message);
                    if (ex.InnerException != null)
                        File.AppendAllText(errfile, DateTime.Now.ToString() + "\n\r" + ex.InnerException.Message);
                }
            else
            {
                if (e.Error.InnerException != null)
                    System.Windows.MessageBox.Show("Download Error: " + e.Error.Message + "\r\r" +
                                                   e.Error.InnerException.Message);
                else
                    System.Windows.MessageBox.Show("Download Error: " + e.Error.Message);
            }
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Passes the WebClient through as sender.
            ProgressChanged?.Invoke(sender, e);
        }

        private string GetTempDirectory()
        {
            // A random name gives each download its own new folder, so downloads don't share
            // files.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        private void manual_update_download()
        {
            // Runs on the thread pool so the caller returns at once; the error message and
            // installer start come from the completion handler.
            System.Threading.Tasks.Task.Run(async () =>
            {
                var tdir = GetTempDirectory();
                var file = Path.Combine(tdir, "branelor-matrixeditorV2-install.exe");
                AsyncCompletedEventHandler downloadCompleted = (object sender,
                                                AsyncCompletedEventArgs asyncCompletedEventArgs) =>
                {
                    // A failed, cancelled or interrupted download leaves no whole installer to start.
                    if (asyncCompletedEventArgs.Error != null || asyncCompletedEventArgs.Cancelled)
                    {
                        System.Windows.MessageBox.Show("Download Error: " + asyncCompletedEventArgs.Error?.Message);
                        return;
                    }
                    Process Proc = new System.Diagnostics.Process();
                    Proc.StartInfo.FileName = file;
                    // Starts the downloaded installer as its own process while this program keeps
                    // running.
                    Proc.Start();
                };
                using (var client = new WebClient())
                {
                    client.QueryString.Add("file", file);
                    client.Encoding = Encoding.UTF8;
                    client.DownloadFileAsync(new Uri(update_url), file);
                    client.DownloadProgressChanged += Client_DownloadProgressChanged;
                    client.DownloadFileCompleted += downloadCompleted;
                    // Wait till operation is completed
                    while (client.IsBusy)
                        await System.Threading.Tasks.Task.Delay(100);
                }
            });
        }

        // null: the check failed, and the user has been told why.
        private bool? CheckForUpdateAvailable()
        {
            // Stays null when version.txt is missing or does not hold a valid version.
            Version local_ver = null;
            var d = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            var vfile =
                d.GetFiles().FirstOrDefault(x => Path.GetFileName(x.FullName) == "version.txt")?.FullName;
            if (vfile != null)
                Version.TryParse(File.ReadAllText(vfile), out local_ver);
            Version remote_ver = null;
            try
            {
                using (HttpClient httpclient = new HttpClient())
                {
                    // Blocks the calling thread until the server answers; network errors land in
                    // the catch below.
                    var strver = httpclient.GetStringAsync(new Uri(update_chkurl)).GetAwaiter().GetResult();
                    if (!Version.TryParse(strver, out remote_ver))
                    {
                        System.Windows.MessageBox.Show("Unable to parse update version");
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("Unable to connect to the update server");
                return null;
            }

            if (local_ver == remote_ver) return false;
            return true;
        }

        public void check_update_now()
        {
            bool? updateAvailable = false;
            try
            {
                updateAvailable = CheckForUpdateAvailable();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Error Checking Update: " + ex.Message);
                return;
            }

            // A null result shows nothing more, because CheckForUpdateAvailable has already told
            // the user what failed.
            if (updateAvailable == true)
                manual_update_download();
            else if (updateAvailable == false)
                System.Windows.MessageBox.Show("No new updates are available.");
        }

        public void CheckUpdateNowSilent()
        {
            // ClickOnce reports whether the app was network-deployed; other installs skip the
            // check entirely.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                bool? updateAvailable = false;
                try
                {
                    updateAvailable = CheckForUpdateAvailable();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error Checking Update: " + ex.Message);
                }

                // Unlike check_update_now, no message appears when the versions match.
                if (updateAvailable == true)
                    manual_update_download();
            }
        }
    }
}
