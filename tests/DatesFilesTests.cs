using UnityEngine;
using Xunit;

public class DatesFilesTests
{
	[Fact]
	public void ChangeDateFormatJoinsServerDateWithSeparator() {
		pubvar p = Scene.Pubvar();
		Assert.Equal("2026-12-18", p.ChangeDateFormat("2026-12-18 09:30:00", "-"));
		Assert.Equal("2026/12/18", p.ChangeDateFormat("2026-12-18 09:30:00", "/"));
		Assert.Equal("20261218", p.ChangeDateFormat("2026-12-18 09:30:00", ""));
		// Here "." gives an empty string rather than a dotted date.
		Assert.Equal("", p.ChangeDateFormat("2026-12-18 09:30:00", "."));
	}

	[Fact]
	public void PathForDocumentsFileSitsBesideTheDataFolderPerPlatform() {
		pubvar p = Scene.Pubvar();
		RuntimePlatform platform = Application.platform;
		string data = Application.dataPath, persistent = Application.persistentDataPath;
		Application.dataPath = "/var/app/Game.app/Data";
		Application.persistentDataPath = "/home/amy/.config/Nordwing/JVQC";
		Application.platform = RuntimePlatform.IPhonePlayer;
		// iPhone goes two folders up from Data to /var/app and adds Documents; Android and OSX use
		// the parent of persistentDataPath; Linux uses the parent of dataPath.
		Assert.Equal("/var/app/Documents/score.txt", p.pathForDocumentsFile("score.txt"));
		Application.platform = RuntimePlatform.Android;
		Assert.Equal("/home/amy/.config/Nordwing/score.txt", p.pathForDocumentsFile("score.txt"));
		Application.platform = RuntimePlatform.OSXPlayer;
		Assert.Equal("/home/amy/.config/Nordwing/score.txt", p.pathForDocumentsFile("score.txt"));
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal("/var/app/Game.app/score.txt", p.pathForDocumentsFile("score.txt"));
		Application.platform = platform;
		Application.dataPath = data;
		Application.persistentDataPath = persistent;
	}
}
