/*
 * Runs a self-updater window. The constructor starts a BackgroundWorker whose Work method checks
 * for an update, fetches or reuses a package, verifies its MD5, closes the running program and
 * hands the package to PackageInstaller. Work never touches controls directly: every step goes
 * through ReportProgress as a ProgressState, and OnProgressChanged uses its type code to pick the
 * label color. Each failure path reports PRG_ERROR and returns, so the form stays open showing the
 * message. PRG_ALLWORK_END is the only code that can end the process, by starting AppInfo.StartExe
 * and exiting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Upgrade
{
    internal class MainForm : Form
    {
        /// <summary>
        /// Type codes carried in ProgressState.Type; OnProgressChanged shows errors in red,
        /// messages in blue and warnings in green.
        /// </summary>
        internal const int PRG_ERROR = 1;

        internal const int PRG_MSG = 2;

        internal const int PRG_WARNING = 3;

        internal const int PRG_ERROR_SHUTDOWN = 4;

        /// <summary>
        /// Handled by launching AppInfo.StartExe and exiting instead of recoloring the label; no
        /// report in this class sends it.
        /// </summary>
        internal const int PRG_ALLWORK_END = 5;

        System.ComponentModel.IContainer components = null;

        internal ProgressBar proBar;

        internal BackgroundWorker backgroundWorker;

        internal GroupBox groupBox1;

        internal LinkLabel labelInfo;

        internal LinkLabel linkLabel1;

        internal Label label1;

        internal LinkLabel linkLabel2;

        internal MainForm(StartArguments args)
        {
            InitializeComponent();
            // InitializeComponent must run first because it wires DoWork and ProgressChanged and
            // enables progress reporting. The CheckArguments built here on the calling thread
            // reaches Work as e.Argument.
            backgroundWorker.RunWorkerAsync(CheckArgumentsLoader.Load(args));
            this.linkLabel1.Click += (s, e) => Process.Start(Strings.HomePage);
            this.linkLabel2.Click += (s, e) => Process.Start(Strings.DocsPage);
        }

        private void DoWork(object sender, DoWorkEventArgs e1)
        {
            // No RunWorkerCompleted handler is attached, so this catch is what turns any exception
            // from Work into a red message. One such exception is Substring failing on a FileMd5
            // shorter than 13 characters.
            try
            {
                Work(e1);
            }
            catch (Exception ex)
            {
                backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, ex.Message));
            }
        }

        void Work(DoWorkEventArgs e)
        {
            CheckArguments arguments = (CheckArguments)e.Argument;
            backgroundWorker.ReportProgress(5, new ProgressState(PRG_MSG, Strings.Checking));
            UpdateInfo fileInfo = UpdateChecker.Check(arguments);
            // A null result is reported as the server being unreachable, and the percent of 0
            // resets the bar.
            if (fileInfo == null)
            {
                backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, ServerUnreachableMessage.Text));
                return;
            }
            if (!fileInfo.InstallOk)
            {
                backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, Strings.CannotUpdate));
                return;
            }
            // Reported at 100 as a green warning because there is nothing newer to install.
            if (!fileInfo.IsUpate)
            {
                backgroundWorker.ReportProgress(100, new ProgressState(PRG_WARNING, Strings.UpToDate));
                return;
            }
            backgroundWorker.ReportProgress(10, new ProgressState(PRG_MSG, Strings.Downloading));
            string packagePath;
            // Temp packages go into a folder under the user temp path named by characters 5 to 12
            // of FileMd5. For example, an MD5 of "0123456789abcdef…" gives the folder "56789abc"
            // and a file named by the full hash plus ZipExtension.Value.
            if (fileInfo.IsTemp)
            {
                string packageDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fileInfo.FileMd5.Substring(5, 8));
                packagePath = System.IO.Path.Combine(packageDir, fileInfo.FileMd5 + ZipExtension.Value);
                try
                {
                    if (!System.IO.Directory.Exists(packageDir))
                    {
                        System.IO.Directory.CreateDirectory(packageDir);
                    }
                }
                catch (Exception)
                {
                    // If the temp folder cannot be created, a folder formatted from AppInfo.Root
                    // is used instead, and the file is named by FileName rather than by the hash.
                    packageDir = string.Format(TempFolder.Format, AppInfo.Root);
                    if (!Directory.Exists(packageDir))
                    {
                        Directory.CreateDirectory(packageDir);
                    }
                    packagePath = packageDir + fileInfo.FileName;
                }

            }
            else
            {
                packagePath = System.IO.Path.Combine(AppInfo.Root, fileInfo.FileName);
            }
            bool downloaded = true;
            // A package already on disk whose MD5 matches is reused without downloading;
            // downloaded stays true in that case.
            if (!File.Exists(packagePath) ||
                !HashComparer.AreEqual(FileHasher.Md5(packagePath), fileInfo.FileMd5))
            {
                downloaded = FileDownloader.Download(fileInfo.FileUrl, packagePath, (int percent) =>
                {
                    // Each callback percent goes straight to proBar.Value, which accepts only 0 to
                    // 100 with its default range.
                    backgroundWorker.ReportProgress(percent, new ProgressState(PRG_MSG, string.Format(DownloadingMessage.Format, percent)));
                });
            }
            if (downloaded)
            {
                backgroundWorker.ReportProgress(100, new ProgressState(PRG_MSG, Strings.Verifying));
                // The file is hashed again even after a fresh download, so one that does not match
                // FileMd5 is stopped before anything is closed or unpacked.
                string md5 = FileHasher.Md5(packagePath);
                if (md5 == null)
                {
                    backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, Strings.CannotReadDownload));
                    return;
                }
                if (HashComparer.AreEqual(md5, fileInfo.FileMd5))
                {
                    // Target processes are closed first, then ProgramProcesses.Find checks again.
                    // Any that are still running block the install, and their count is shown.
                    CloseProcesses(ProgramName.Value);
                    backgroundWorker.ReportProgress(100, new ProgressState(PRG_MSG, CheckingProgramsMessage.Text));
                    var fs = ProgramProcesses.Find();
                    if (fs.Count > 0)
                    {
                        backgroundWorker.ReportProgress(100, new ProgressState(PRG_ERROR, string.Format(ProgramsRunningMessage.Format, fs.Count)));
                    }
                    else
                    {
                        backgroundWorker.ReportProgress(100, new ProgressState(PRG_MSG, Strings.Unpacking));
                        PackageInstaller.Install(this, packagePath);
                    }
                    return;
                }
                else
                {
                    backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, Strings.Md5Mismatch));
                }
            }
            else
            {
                backgroundWorker.ReportProgress(0, new ProgressState(PRG_ERROR, Strings.DownloadFailed));
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, which is why it may set control properties
        /// that Work cannot.
        /// </summary>
        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reports without a ProgressState are ignored entirely, so not even the bar moves.
            if (e?.UserState == null)
            {
                return;
            }
            proBar.Value = e.ProgressPercentage;
            ProgressState state = (ProgressState)e.UserState;
            // A blank message keeps the previous text while the bar and color are still updated.
            if (!string.IsNullOrWhiteSpace(state.Msg))
            {
                labelInfo.Text = state.Msg;
            }
            switch (state.Type)
            {
                case PRG_ERROR:
                    labelInfo.LinkColor = Color.Red;
                    break;

                case PRG_MSG:
                    labelInfo.LinkColor = Color.Blue;
                    break;

                case PRG_WARNING:
                    labelInfo.LinkColor = Color.Green;
                    break;

                case PRG_ERROR_SHUTDOWN:
                    labelInfo.LinkColor = Color.Red;
                    break;

                case PRG_ALLWORK_END:
                    // If StartExe is missing, this case only breaks, leaving the text and color as
                    // they were.
                    if (System.IO.File.Exists(AppInfo.StartExe))
                    {
                        System.Diagnostics.Process.Start(AppInfo.StartExe, UpdatedArgument.Value);
                        System.Windows.Forms.Application.Exit();
                        System.Environment.Exit(0);
                        return;
                    }
                    break;

                default:
                    labelInfo.LinkColor = Color.Blue;
                    break;
            }
        }

        /// <summary>
        /// Asks each process with this name to close its main window. It kills the process when
        /// that request cannot be sent, or when the process is still running after 5000 ms.
        /// </summary>
        static void CloseProcesses(string name)
        {
            Process[] all = Process.GetProcessesByName(name);
            if (all.Length == 0)
                return;

            foreach (var p in all)
            {
                try
                {
                    if (!p.CloseMainWindow())
                        p.Kill(); // 强制结束

                    if (!p.WaitForExit(5000))
                        p.Kill();
                }
                catch (InvalidOperationException)
                {
                    // 进程可能已经退出
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Every Process object is disposed, whether closing succeeded, failed or
                    // threw.
                    p.Dispose();
                }
            }
        }

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the centered, always-on-top layout. WorkerReportsProgress must be true, or every
        /// ReportProgress call in Work throws InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            this.proBar = new ProgressBar();
            this.backgroundWorker = new BackgroundWorker();
            this.groupBox1 = new GroupBox();
            this.labelInfo = new LinkLabel();
            this.linkLabel1 = new LinkLabel();
            this.linkLabel2 = new LinkLabel();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // proBar
            // 
            this.proBar.Location = new System.Drawing.Point(21, 20);
            this.proBar.Name = "proBar";
            this.proBar.Size = new System.Drawing.Size(349, 23);
            this.proBar.Step = 1;
            this.proBar.TabIndex = 0;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(DoWork);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(OnProgressChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInfo);
            this.groupBox1.Controls.Add(this.proBar);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(389, 81);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // labelInfo
            // 
            this.labelInfo.ActiveLinkColor = System.Drawing.SystemColors.Control;
            this.labelInfo.AutoSize = true;
            this.labelInfo.DisabledLinkColor = System.Drawing.SystemColors.Control;
            this.labelInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.labelInfo.LinkColor = System.Drawing.Color.Blue;
            this.labelInfo.Location = new System.Drawing.Point(19, 52);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(197, 12);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.TabStop = true;
            this.labelInfo.Text = "这是进度值及消息提醒的文本内容。";
            this.labelInfo.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(59, 102);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(149, 12);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "https://www.ixvoza.example/";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(222, 102);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(161, 12);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "https://docs.ixvoza.example/";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(12, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "网址：";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 123);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel2);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动更新";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
