using System.Net;
using System.Net.Sockets;
using Xunit;

public class LoginOnlineTests
{
	/// <summary>
	/// Binds to port 0 so that the OS picks an unused loopback port, then releases it for the
	/// server.
	/// </summary>
	static int FreePort() {
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint) probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	[Fact]
	public void LoginOnlinePostsStatusEachTimeAndUsedQuantityOnce() {
		int port = FreePort();
		using ScoreServer server = new ScoreServer(port);
		pubvar p = Scene.Pubvar();
		pubvar.LogoutURL = "http://127.0.0.1:" + port + "/testing/loginOnline.php";
		pubvar.saveCertURL = "http://127.0.0.1:" + port + "/testing/saveCertData.php";
		pubvar.stringOfEmail = "amy@mail.example";
		pubvar.checksum = 1234;
		pubvar.myServerDate = "2026-12-18";
		pubvar.atxt1 = "A1B2C";
		pubvar.xusedQty = 37;
		pubvar.yusedQtyFlag = 0;
		p.StartCoroutine(p.LoginOnline("1"));
		Assert.Equal(("1", "1234", "2026-12-18"), server.logins["amy@mail.example"]);
		Assert.Equal("37", server.quantities["A1B2C"]);
		Assert.Equal(1, pubvar.yusedQtyFlag);

		pubvar.xusedQty = 50;
		p.StartCoroutine(p.LoginOnline("0"));
		Assert.Equal("0", server.logins["amy@mail.example"].online);
		// Still 37: with yusedQtyFlag at 1, the new quantity of 50 is not posted.
		Assert.Equal("37", server.quantities["A1B2C"]);
	}

	[Fact]
	public void ServerPagesThatGetCredentialsAndScoresAreReachedOverHttps() {
		Scene.Pubvar();
		foreach (string url in new[] { pubvar.LoginURL, pubvar.saveRegURL, pubvar.SaveScoreURL, pubvar.getCertURL, pubvar.serverBaseAddrSC }) {
			Assert.StartsWith("https://", url);
		}
	}

	[Fact]
	public void LoginOnlineWithoutServerSaysTheNetworkFailed() {
		pubvar p = Scene.Pubvar();
		// Nothing listens on the released port, so the post fails; LoginOnline then sets myMsg to
		// StrTable[88] and clears WantToLogut.
		pubvar.LogoutURL = "http://127.0.0.1:" + FreePort() + "/testing/loginOnline.php";
		pubvar.yusedQtyFlag = 1;
		pubvar.WantToLogut = true;
		pubvar.myMsg = string.Empty;
		p.StartCoroutine(p.LoginOnline("0"));
		Assert.Equal(pubvar.StrTable[88], pubvar.myMsg);
		Assert.False(pubvar.WantToLogut);
	}
}
