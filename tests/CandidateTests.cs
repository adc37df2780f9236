/*
 * Checks pubvar's candidate helpers: chkEmail returns true for malformed addresses, FullName
 * orders the English names by myNmFmt and then adds the native name, and LowTitle2 draws the
 * email, the name and the authorization-code status. Each test builds pubvar through Scene.Pubvar
 * and then sets the static fields that the call reads.
 */
using UnityEngine;
using Xunit;

public class CandidateTests
{
	[Fact]
	public void ChkEmailIsTrueOnlyForMalformedAddresses() {
		pubvar p = Scene.Pubvar();
		Assert.False(p.chkEmail("amy.lin@mail.example"));
		// Each address breaks one form rule, such as a missing or doubled @, a dot at either end
		// of a part, two dots in a row, a space, or a domain without a dot; passing the address as
		// the message names the one that failed.
		foreach (string bad in new[] { "", "amy lin@mail.example", "amy@mailexample", "amymail.example", "@mail.example",
				".amy@mail.example", "amy.@mail.example", "amy@.mail.example", "amy@@mail.example", "amy..lin@mail.example",
				"amy@mail.example.", "amy@mail@x.example", "amy.lin@example" }) {
			Assert.True(p.chkEmail(bad), bad);
		}
	}

	/// <summary>
	/// Sets the four static name fields that FullName reads; myNmFmt chooses the order of the
	/// English names, and the values stay set for later tests.
	/// </summary>
	static void Name(string format) {
		pubvar.myNmFmt = format;
		pubvar.myEngFirstNm = "Taro";
		pubvar.myEngLastNm = "Yamada";
		pubvar.myUserName = "山田太郎";
	}

	[Theory]
	[InlineData("0", "TARO YAMADA")]
	[InlineData("1", "YAMADA, TARO")]
	[InlineData("2", "YAMADA TARO")]
	public void FullNameFollowsTheNameFormat(string format, string name) {
		Name(format);
		Assert.Equal(name + " 山田太郎", pubvar.FullName(0));
		// Argument 0 joins the English and native names with a space and 1 with a newline; the
		// English part is upper case in every format.
		Assert.Equal(name + "\n山田太郎", pubvar.FullName(1));
	}

	[Fact]
	public void LowTitle2ShowsFullNameAndCodeOnOnlyWithAuthorizationCode() {
		Name("0");
		pubvar.stringOfEmail = "amy@mail.example";
		pubvar.xmode = 2;
		string drawn = Scene.Drawn(() => pubvar.LowTitle2(new GUIStyle()));
		Assert.Contains("Email:</color><color=yellow>amy@mail.example</color>", drawn);
		Assert.Contains("Name:</color><color=yellow>TARO YAMADA\n山田太郎</color>", drawn);
		Assert.Contains("Authentication Code:</color><color=yellow>ON</color>", drawn);
		// With xmode 0 the name line holds only the native name, and the code reads OFF.
		pubvar.xmode = 0;
		drawn = Scene.Drawn(() => pubvar.LowTitle2(new GUIStyle()));
		Assert.Contains("Name:</color><color=yellow>山田太郎</color>", drawn);
		Assert.Contains("Authentication Code:</color><color=yellow>OFF</color>", drawn);
	}
}
