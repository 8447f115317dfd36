// Stand-in for the Quavilio server (not to be had here): hosts SyncService.asmx and the sign-in
// service AuthService.asmx in-process with ASP.NET on 127.0.0.1 only.
// Usage: mono QuavilioServer.exe [port] [data file]; the data file may also come from the
// environment variable QUAVILIO_SERVER_DATEN (default quavilio-server.xml beside the exe).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace QuavilioServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string basis = AppDomain.CurrentDomain.BaseDirectory;
			int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
			string datei = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("QUAVILIO_SERVER_DATEN");
			if (string.IsNullOrEmpty(datei))
				datei = Path.Combine(basis, "quavilio-server.xml");

			// ASP.NET looks for the service classes in bin/ of the application directory.
			string web = Path.Combine(basis, "web");
			Directory.CreateDirectory(Path.Combine(web, "bin"));
			foreach (string quelle in Directory.GetFiles(basis))
				if (quelle.EndsWith(".dll") || quelle.EndsWith(".exe"))
					File.Copy(quelle, Path.Combine(Path.Combine(web, "bin"), Path.GetFileName(quelle)), true);

			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", web);
			host.Starten(port, Path.GetFullPath(datei));
			host.Laufen();
			return 0;
		}
	}

	/// <summary>
	/// Lives in the ASP.NET domain; HttpListenerContext can't cross domains, so the loop runs here.
	/// Requests are handled one after the other.
	/// </summary>
	public class Host : MarshalByRefObject
	{
		private HttpListener FListener;

		/// <summary>
		/// A null lease gives this cross-domain object an unlimited lifetime, unlike
		/// MarshalByRefObject's default lease, which expires and would end calls from Main into the
		/// host loop.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Starten(int APort, string ADatei)
		{
			Datenbestand.Laden(ADatei);
			Datenbestand.Basisadresse = "http://127.0.0.1:" + APort;
			FListener = new HttpListener();
			FListener.Prefixes.Add(Datenbestand.Basisadresse + "/");
			FListener.Start();
			Console.WriteLine("QuavilioServer bereit: {0}/Web/Services/SyncService.asmx und {0}/Web/Services/AuthService.asmx (Daten: {1})", Datenbestand.Basisadresse, ADatei);
		}

		public void Laufen()
		{
			while (true)
			{
				HttpListenerContext ctx = FListener.GetContext();
				try
				{
					Anfrage anfrage = new Anfrage(ctx);
					HttpRuntime.ProcessRequest(anfrage);
					anfrage.Fertig.WaitOne();
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e);
					try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
				}
			}
		}
	}

	/// <summary>
	/// Hands one HttpListener request to ASP.NET and writes its answer straight back.
	/// </summary>
	internal class Anfrage : SimpleWorkerRequest
	{
		private readonly HttpListenerContext FCtx;
		private readonly byte[] FBody;
		public readonly ManualResetEvent Fertig = new ManualResetEvent(false);

		public Anfrage(HttpListenerContext ACtx)
			: base(ACtx.Request.Url.AbsolutePath.TrimStart('/'), ACtx.Request.Url.Query.TrimStart('?'), TextWriter.Null)
		{
			FCtx = ACtx;
			MemoryStream ms = new MemoryStream();
			ACtx.Request.InputStream.CopyTo(ms);
			FBody = ms.ToArray();
		}

		public override string GetUriPath() { return FCtx.Request.Url.AbsolutePath; }
		public override string GetFilePath() { return FCtx.Request.Url.AbsolutePath; }
		public override string GetPathInfo() { return ""; }
		public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, FCtx.Request.Url.AbsolutePath.TrimStart('/')); }
		public override string GetHttpVerbName() { return FCtx.Request.HttpMethod; }
		public override string GetHttpVersion() { return "HTTP/1.1"; }
		public override string GetRawUrl() { return FCtx.Request.RawUrl; }
		public override string GetRemoteAddress() { return FCtx.Request.RemoteEndPoint.Address.ToString(); }
		public override int GetRemotePort() { return FCtx.Request.RemoteEndPoint.Port; }
		public override string GetLocalAddress() { return FCtx.Request.LocalEndPoint.Address.ToString(); }
		public override int GetLocalPort() { return FCtx.Request.LocalEndPoint.Port; }
		public override string GetServerName() { return FCtx.Request.Url.Host; }
		public override string GetKnownRequestHeader(int AIndex) { return FCtx.Request.Headers[GetKnownRequestHeaderName(AIndex)]; }
		public override string GetUnknownRequestHeader(string AName) { return FCtx.Request.Headers[AName]; }

		public override string[][] GetUnknownRequestHeaders()
		{
			List<string[]> liste = new List<string[]>();
			foreach (string name in FCtx.Request.Headers.AllKeys)
				if (GetKnownRequestHeaderIndex(name) < 0)
					liste.Add(new string[] { name, FCtx.Request.Headers[name] });
			return liste.ToArray();
		}

		public override byte[] GetPreloadedEntityBody() { return FBody; }
		public override int GetPreloadedEntityBodyLength() { return FBody.Length; }
		public override int GetTotalEntityBodyLength() { return FBody.Length; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] ABuffer, int ASize) { return 0; }

		public override void SendStatus(int ACode, string ABeschreibung)
		{
			FCtx.Response.StatusCode = ACode;
			FCtx.Response.StatusDescription = ABeschreibung;
		}

		public override void SendKnownResponseHeader(int AIndex, string AWert) { Kopf(GetKnownResponseHeaderName(AIndex), AWert); }
		public override void SendUnknownResponseHeader(string AName, string AWert) { Kopf(AName, AWert); }

		private void Kopf(string AName, string AWert)
		{
			switch (AName.ToLowerInvariant())
			{
				case "content-length": FCtx.Response.ContentLength64 = long.Parse(AWert); break;
				case "content-type": FCtx.Response.ContentType = AWert; break;
				case "transfer-encoding": case "connection": case "keep-alive": case "server": case "date": break;
				default: FCtx.Response.AppendHeader(AName, AWert); break;
			}
		}

		public override void SendResponseFromMemory(byte[] AData, int ALength)
		{
			if (ALength > 0)
				FCtx.Response.OutputStream.Write(AData, 0, ALength);
		}

		public override void FlushResponse(bool AFinal) { }

		public override void EndOfRequest()
		{
			try { FCtx.Response.Close(); } catch (Exception) { }
			Fertig.Set();
		}
	}
}
