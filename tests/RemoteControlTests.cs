/*
 * Starts a copy of /bin/sleep named TeamViewer and checks that PreventRemoteControl ends that
 * process; the temporary folder is then removed.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class RemoteControlTests
{
	[Fact]
	public void PreventRemoteControlEndsTeamViewer() {
		string dir = Directory.CreateTempSubdirectory().FullName;
		string exe = Path.Combine(dir, "TeamViewer");
		File.Copy("/bin/sleep", exe);
		using Process teamViewer = Process.Start(exe, "60");
		pubvar.PreventRemoteControl();
		Assert.True(teamViewer.WaitForExit(5000));
		Directory.Delete(dir, true);
	}
}
