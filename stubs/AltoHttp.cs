// Stand-in for AltoHttp, the download library that NuGet does not serve: only the members that the
// installer calls. It downloads for real over HTTP with System.Net.WebClient, reports the percent done
// and, when the download fails, the error.
using System;
using System.Net;

namespace AltoHttp
{
    public class ProgressChangedEventArgs : EventArgs
    {
        public ProgressChangedEventArgs(double progress)
        {
            Progress = progress;
        }

        public double Progress { get; }
    }

    public class HttpDownloader
    {
        readonly string url;
        readonly string path;

        public event EventHandler DownloadCompleted;
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<System.IO.ErrorEventArgs> ErrorOccured;

        public HttpDownloader(string url, string path)
        {
            this.url = url;
            this.path = path;
        }

        public void Start()
        {
            var client = new WebClient();
            client.DownloadProgressChanged += (sender, e) => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(e.ProgressPercentage));
            client.DownloadFileCompleted += (sender, e) =>
            {
                client.Dispose();
                if (e.Error == null)
                    DownloadCompleted?.Invoke(this, EventArgs.Empty);
                else
                    ErrorOccured?.Invoke(this, new System.IO.ErrorEventArgs(e.Error));
            };
            client.DownloadFileAsync(new Uri(url), path);
        }
    }
}
