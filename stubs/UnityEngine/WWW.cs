// Stand-in for the Unity engine: WWW. file:// reads the file, http:// goes through HttpClient; both on a background task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine {
	public sealed class WWW : IDisposable {
		static readonly HttpClient http = new HttpClient();
		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		volatile bool done;
		byte[] data = new byte[0];
		string failure;
		AssetBundle bundle;

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers) {
			this.url = url;
			Task.Run(() => fetch(postData, headers));
		}

		async Task fetch(byte[] postData, Dictionary<string, string> headers) {
			string path = null;
			try {
				Uri uri = new Uri(url);
				if (uri.IsFile) {
					path = uri.LocalPath;
					data = File.ReadAllBytes(path);
				} else {
					HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
					if (postData != null) {
						req.Content = new ByteArrayContent(postData);
						req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
					}
					if (headers != null)
						foreach (KeyValuePair<string, string> h in headers)
							if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null) {
								req.Content.Headers.Remove(h.Key);
								req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
							}
					using (HttpResponseMessage res = await http.SendAsync(req, cancel.Token)) {
						data = await res.Content.ReadAsByteArrayAsync();
						if (!res.IsSuccessStatusCode)
							failure = (int)res.StatusCode + " " + res.ReasonPhrase;
					}
				}
			} catch (Exception e) {
				failure = path != null ? "Couldn't open file " + path : e.Message;
			}
			done = true;
		}

		public string url { get; }
		public bool isDone { get { return done; } }
		public string error { get { return failure; } }
		public byte[] bytes { get { return data; } }
		public string text { get { return Encoding.UTF8.GetString(data).TrimStart('\uFEFF'); } }
		public int size { get { return data.Length; } }

		public AssetBundle assetBundle {
			get {
				if (bundle == null && done && failure == null)
					try {
						bundle = new AssetBundle(data);
					} catch (InvalidDataException) {
						Debug.LogError("The asset bundle '" + url + "' can't be loaded because it is not a bundle.");
					}
				return bundle;
			}
		}

		public void Dispose() { cancel.Cancel(); }
	}
}
