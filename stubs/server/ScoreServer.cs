// Stand-in of the scoring server (not the server): the two pages that pubvar.LoginOnline posts
// to, on 127.0.0.1 only. It records what it takes; any other page answers 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

public class ScoreServer : IDisposable
{
	// per email, the last online value with its chknum and usedDate
	public readonly Dictionary<string, (string online, string chknum, string usedDate)> logins = new Dictionary<string, (string, string, string)>();
	// per xid, the used quantity xQty
	public readonly Dictionary<string, string> quantities = new Dictionary<string, string>();
	readonly HttpListener listener = new HttpListener();

	public ScoreServer(int port) {
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Task.Run(Serve);
	}

	void Serve() {
		while (true) {
			HttpListenerContext context;
			try {
				context = listener.GetContext();
			} catch (HttpListenerException) {
				return;
			} catch (ObjectDisposedException) {
				return;
			}
			Answer(context);
		}
	}

	void Answer(HttpListenerContext context) {
		HttpListenerRequest request = context.Request;
		var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
		string said = "OK";
		switch (request.HttpMethod + " " + request.Url.AbsolutePath) {
		case "POST /testing/loginOnline.php":
			logins[form["email"]] = (form["online"], form["chknum"], form["usedDate"]);
			break;
		case "POST /testing/saveCertData.php":
			quantities[form["xid"]] = form["xQty"];
			break;
		default:
			context.Response.StatusCode = 404;
			said = "Not Found";
			break;
		}
		Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " " + form + " -> " + context.Response.StatusCode);
		byte[] body = Encoding.UTF8.GetBytes(said);
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}

	public void Dispose() {
		listener.Close();
	}
}
