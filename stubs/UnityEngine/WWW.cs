// Stand-in of the Unity WWW class: posts the form for real, URL-encoded, and has finished when
// the constructor returns.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient();

		public string error, text;

		public WWW(string url, WWWForm form) {
			try {
				// Waiting on .Result stalls the calling thread, where Unity's WWW returns at once
				// and never blocks its caller.
				HttpResponseMessage answer = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).Result;
				text = answer.Content.ReadAsStringAsync().Result;
				if (!answer.IsSuccessStatusCode) {
					error = (int) answer.StatusCode + " " + answer.ReasonPhrase;
				}
			} catch (AggregateException e) {
				error = e.InnerException.Message;
			}
		}
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) {
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int i) {
			AddField(fieldName, i.ToString());
		}
	}
}
