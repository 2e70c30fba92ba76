// Stand-in for AltoHttp, the download library that NuGet does not serve: only the members that the
// installer calls. It downloads for real over HTTP with System.Net.WebClient and reports the percent done.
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
            };
            client.DownloadFileAsync(new Uri(url), path);
        }
    }
}
