using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// The download of one episode: its video files are fetched one after another into LocalIO's
	/// download folder as "code_chapter_index". Saved with the account; a download found
	/// unfinished when the account loads is paused.
	/// Status, in the order the downloads list tests it: finished; percent below 0 (not yet
	/// connected); connected with no file fetched or being fetched (the first file failed);
	/// paused; totalSeq 999 (a later file failed); otherwise the progress.
	/// </summary>
	public class Cache
	{
		static readonly HttpClient http = new HttpClient();

		public string title = "";
		public string img = "";
		public string code = "";
		public int chapter;
		public int source;
		public int hd;
		public string _epName = "";
		/// <summary>
		/// The files' web addresses.
		/// </summary>
		public List<VideoFile> files = new List<VideoFile>();
		/// <summary>
		/// The number of files; 999 after a failed file, until downloaded again.
		/// </summary>
		public int totalSeq;
		/// <summary>
		/// Files fetched completely.
		/// </summary>
		public int doneSeq;
		/// <summary>
		/// Bytes received.
		/// </summary>
		public long totalSize;
		/// <summary>
		/// Progress of the file being fetched, 0 to 100; -1 until the server answers or the
		/// transfer fails, -99 once cancelled with no file fetched (such a download is dropped when
		/// the app closes).
		/// </summary>
		public int percent = -1;
		public bool isFinished;
		[JsonIgnore] public bool isPause;
		[JsonIgnore] bool running;
		[JsonIgnore] CancellationTokenSource cts;

		[OnDeserialized]
		void Loaded(StreamingContext context)
		{
			isPause = !isFinished;
		}

		/// <summary>
		/// Files fetched plus the one being fetched.
		/// </summary>
		public int GetDownloadsCount()
		{
			return doneSeq + (running ? 1 : 0);
		}

		/// <summary>
		/// Overall progress in percent.
		/// </summary>
		public int GetProcess()
		{
			if (isFinished) return 100;
			if (files.Count == 0) return 0;
			return (doneSeq * 100 + (running ? Math.Max(percent, 0) : 0)) / files.Count;
		}

		public void Start()
		{
			if (cts != null) cts.Cancel();
			var token = (cts = new CancellationTokenSource()).Token;
			isPause = false;
			running = true;
			Task.Run(() => Fetch(token));
		}

		async Task Fetch(CancellationToken token)
		{
			try
			{
				var io = DependencyService.Get<LocalIO>();
				for (int i = doneSeq; i < files.Count; i++)
				{
					using (var answer = await http.GetAsync(files[i].furl, HttpCompletionOption.ResponseHeadersRead, token))
					{
						answer.EnsureSuccessStatusCode();
						long length = answer.Content.Headers.ContentLength ?? 0, got = 0;
						percent = 0;
						using (var input = await answer.Content.ReadAsStreamAsync(token))
						using (var output = File.Create(io.GetDir(1, code + "_" + chapter + "_" + i)))
						{
							var buffer = new byte[16384];
							int n;
							while ((n = await input.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
							{
								await output.WriteAsync(buffer, 0, n, token);
								got += n;
								totalSize += n;
								if (length > 0) percent = (int)(got * 100 / length);
							}
						}
					}
					token.ThrowIfCancellationRequested();
					percent = 0;
					doneSeq = i + 1;
				}
				isFinished = true;
			}
			catch (OperationCanceledException) when (token.IsCancellationRequested)
			{
			}
			catch (Exception e)
			{
				if (percent < 0) percent = 0;
				totalSeq = 999;
				WebIO.shared.sendError("error=Cache_" + code + "_" + chapter + "_" + e.Message);
			}
			if (!token.IsCancellationRequested) running = false;
		}

		/// <summary>
		/// Downloads every file again, first asking the server for the source's current
		/// addresses.
		/// </summary>
		public async void Redownload()
		{
			Reset();
			var video = await WebIO.shared.getVideoScript(code, chapter, source, hd, 0) ?? await WebIO.shared.getVideo(code, chapter, source, hd, 0);
			if (video != null) files = video.files;
			totalSeq = files.Count;
			Start();
		}

		/// <summary>
		/// Stops the transfer and clears the progress, so that the next Start fetches every file
		/// again.
		/// </summary>
		public void Reset()
		{
			Stop();
			isFinished = false;
			doneSeq = 0;
			totalSize = 0;
			percent = -1;
		}

		/// <summary>
		/// Stops the transfer; an unfinished download is paused, and marked -99 when no file was
		/// fetched yet.
		/// </summary>
		public void Cancel()
		{
			Stop();
			if (isFinished) return;
			isPause = true;
			if (doneSeq == 0) percent = -99;
		}

		void Stop()
		{
			if (cts != null) cts.Cancel();
			cts = null;
			running = false;
		}
	}
}
