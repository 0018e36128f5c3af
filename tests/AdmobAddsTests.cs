/*
 * Checks that Load_Interstitial, with the stub loading at once, prints exactly one shown ad.
 */
using System;
using System.IO;
using Xunit;

[Collection("game")]
public class AdmobAddsTests
{
	[Fact]
	public void LoadInterstitialShowsTheLoadedAd()
	{
		var output = new StringWriter();
		Console.SetOut(output);

		AdmobAdds.Load_Interstitial();

		Assert.Equal("interstitial shown" + Environment.NewLine, output.ToString());
	}
}
