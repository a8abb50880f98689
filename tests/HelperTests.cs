/*
 * Checks small shared helpers against fixed values. They cover the diamond check with its recharge
 * prompt, the Game79Spawner object pool, prefab creation, loot table text, angle and easing math,
 * resource-to-gem pricing, hashing and hex bytes, time formatting and string filters. The UI
 * checks start a game first, and Dispose stops it after each test. The spawner tests clear the
 * pool first so earlier tests leave nothing in it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class HelperTests : IDisposable
{
	public void Dispose()
	{
		TestGame.stop();
	}

	[Fact]
	public void playerCreditEnoughOffersTheRechargeScreenWhenShort()
	{
		TestGame.start();
		Transform tips = GameRoot.tipRoot.transform;
		// Tips present before the check, so the new tip is found at this index.
		int before = tips.childCount;
		DataStore.currentPlayer.token = 60;
		// 60 diamonds cover a cost of 50, so the check passes and adds no tip.
		Assert.True(Util.playerCreditEnough(50));
		Assert.Equal(before, tips.childCount);

		DataStore.currentPlayer.token = 40;
		// 40 diamonds do not cover 50, so the check fails and adds a cost tip. Its OK button
		// removes the tip and opens the recharge screen with the UI background on.
		Assert.False(Util.playerCreditEnough(50));
		UILabel tip = tips.GetChild(before).GetComponent<UILabel>();
		Assert.Equal(string.Format(StringConstants.OPERATE_COST_DIAMOND, 50), tip.text);
		Assert.Contains("Diamanten 50", tip.text);
		UserInput.click(tip.transform.Find("okButton").gameObject);
		TestGame.frames(1);
		Assert.True(tip == null);
		RechargeUI recharge = GameRoot.uiAnchor.GetComponentInChildren<RechargeUI>();
		Assert.NotNull(recharge);
		Assert.True(GameRoot.uibg.activeSelf);

		PlatformSDK.calls.Clear();
		// Buy calls the platform's pay exactly once, leaves the tokens at 40 and shows the
		// function-not-open tip last.
		UserInput.click(recharge.transform.Find("buyButton").gameObject);
		Assert.Equal(new[] { "pay" }, PlatformSDK.calls);
		Assert.Equal(40, DataStore.currentPlayer.token);
		Assert.Equal(StringConstants.FUNCTION_IS_NOT_OPEN, tips.GetChild(tips.childCount - 1).GetComponent<UILabel>().text);
	}

	[Fact]
	public void spawnerReusesWhatItMadeAndDestroysTheRest()
	{
		Game79Spawner.ClearObjectPool();
		GameObject prefab;
		Assert.True(ResourceManager.tryFindPrefab("Shadow", out prefab));
		// Destroy on a spawned object deactivates it and keeps it for reuse. Spawn with a position
		// hands the same object back, active, at that position and detached from its old parent.
		// Spawn still returns an object after the holder of a pooled one is destroyed.
		GameObject a = Game79Spawner.Spawn(prefab);
		GameObject b = Game79Spawner.Spawn(prefab);
		Assert.NotSame(a, b);
		a.transform.parent = new GameObject("holder").transform;
		Game79Spawner.Destroy(a);
		Assert.False(a.activeSelf);
		GameObject again = Game79Spawner.Spawn(prefab, new Vector3(1, 2, 3), Quaternion.identity);
		Assert.Same(a, again);
		Assert.True(again.transform.position == new Vector3(1, 2, 3));
		Assert.True(again.activeSelf);
		Assert.Null(again.transform.parent);
		GameObject holder = new GameObject("holder");
		again.transform.parent = holder.transform;
		Game79Spawner.Destroy(again);
		UnityEngine.Object.Destroy(holder);
		TestGame.frames(1);
		Assert.True(Game79Spawner.Spawn(prefab) != null);

		// An object the spawner did not make is really destroyed and reads as null one frame
		// later.
		GameObject other = new GameObject("other");
		Game79Spawner.Destroy(other);
		TestGame.frames(1);
		Assert.True(other == null);
	}

	[Fact]
	public void spawnerHandsBackTheOldestFirstUntilCleared()
	{
		// Pooled objects come back oldest first, a and then b. ClearObjectPool forgets the pooled
		// b, so the next Spawn makes a new object. a was spawned before the clear, so Destroy no
		// longer pools it and it is really destroyed.
		Game79Spawner.ClearObjectPool();
		GameObject prefab = new GameObject("bullet");
		GameObject a = Game79Spawner.Spawn(prefab), b = Game79Spawner.Spawn(prefab);
		Game79Spawner.Destroy(a);
		Game79Spawner.Destroy(b);
		Assert.Same(a, Game79Spawner.Spawn(prefab));
		Assert.Same(b, Game79Spawner.Spawn(prefab));

		Game79Spawner.Destroy(b);
		Game79Spawner.ClearObjectPool();
		GameObject c = Game79Spawner.Spawn(prefab);
		Assert.NotSame(b, c);
		Game79Spawner.Destroy(a);
		TestGame.frames(1);
		Assert.True(a == null);
	}

	[Fact]
	public void createGameObjectPlacesThePrefabUnderItsParent()
	{
		// The prefab goes under parent at local (1,2,3) and takes the parent's layer 8. An unknown
		// prefab name gives null.
		GameObject parent = new GameObject("parent");
		parent.layer = 8;
		parent.transform.position = new Vector3(10, 0, 0);
		GameObject shadow = Util.createGameObject("Shadow", new Vector3(1, 2, 3), Quaternion.identity, parent);
		Assert.Same(parent.transform, shadow.transform.parent);
		Assert.True(shadow.transform.localPosition == new Vector3(1, 2, 3));
		Assert.Equal(8, shadow.layer);
		Assert.NotNull(shadow.GetComponent<MeshRenderer>());
		Assert.Null(Util.createGameObject("NoSuchPrefab", Vector3.zero, Quaternion.identity));
	}

	[Theory]
	[InlineData(true, "[00ffff]Zergling[-]X3", "[ffffff]Roach[-]X1", "[ffffff]Hydra[-]X2")]
	[InlineData(false, "ZerglingX3", "RoachX1", "HydraX2")]
	public void processLootTableListsTheRules(bool color, string first, string second, string third)
	{
		LootTable lt = new LootTable();
		// a missing or non-numeric colour shows as colour 0
		lt.settings = "<loot><i><rule Name=\"Zergling\" amount=\"3\" color=\"2\"/></i><i><gold amount=\"9\"/></i><i><rule Name=\"Roach\" amount=\"1\"/></i><i><rule Name=\"Hydra\" amount=\"2\" color=\"gold\"/></i></loot>";
		// Only rule elements become lines, and the gold element is skipped. With colour on, each
		// line starts with its colour tag: colour 2 gives [00ffff] and colour 0 gives [ffffff].
		Assert.Equal(new List<string> { first, second, third }, Util.processLootTable(lt, color));
	}

	[Theory]
	[InlineData(1, 1, 1)]
	[InlineData(-1, 1, 3)]
	[InlineData(-1, -1, 5)]
	[InlineData(1, -1, 7)]
	[InlineData(0, 1, 2)]
	[InlineData(0, -1, 6)]
	[InlineData(0, 0, 0)]
	public void getAngleIsInEighthTurns(float x, float y, int eighths)
	{
		// The angle is in radians from the positive x axis and runs from 0 up to 2π: (-1,1) gives
		// 3π/4, (1,-1) gives 7π/4 and (0,0) gives 0.
		Assert.Equal(eighths * Math.PI / 4, Util.getAngle(x, y), 4);
	}

	[Theory]
	[InlineData(350, 10, 1)]
	[InlineData(10, 350, -1)]
	[InlineData(90, 100, 1)]
	[InlineData(100, 90, -1)]
	[InlineData(-10, 370, 1)]
	[InlineData(720, 0, 0)]
	public void getTurnDirectionTakesTheShortWay(float source, float dest, int direction)
	{
		// 1 turns toward larger degrees and -1 toward smaller, whichever way round the circle is
		// shorter. 350 to 10 is +20, so 1. Angles wrap at 360, so -10 to 370 behaves like 350 to
		// 10, and 720 to 0 needs no turn.
		Assert.Equal(direction, Util.getTurnDirection(source, dest));
	}

	[Theory]
	[InlineData(0, 10, 3, 3)]
	[InlineData(9, 10, 3, 10)]
	[InlineData(10, 0, 3, 7)]
	[InlineData(1, 0, 3, 0)]
	public void moveToStepsAtMostMax(float source, float target, float max, float result)
	{
		// Moves at most max toward target and stops on it: 9 toward 10 with a step of 3 lands on
		// 10, not 12.
		Assert.Equal(result, Util.moveTo(source, target, max));
	}

	[Fact]
	public void pushToEasesOntoTheTarget()
	{
		// With these arguments a step covers a quarter of the distance, so 0 toward 10 gives 2.5.
		// At 9.5 the value snaps onto 10, and the vector form reaches the target exactly within 20
		// steps.
		Assert.Equal(2.5f, Util.pushTo(0f, 10f, 4, 1));
		Assert.Equal(10f, Util.pushTo(9.5f, 10f, 4, 1));
		Vector3 v = Vector3.zero, target = new Vector3(8, 0, 6);
		for (int i = 0; i < 20 && !(v == target); i++)
			v = Util.pushTo(v, target, 2, 0.5f);
		Assert.Equal(target, v);
	}

	[Theory]
	[InlineData(-5, 0)]
	[InlineData(0, 0)]
	[InlineData(100, 1)]
	[InlineData(550, 3)]
	[InlineData(1000000, 600)]
	[InlineData(10000000, 3000)]
	[InlineData(10000001, -1)]
	public void calcResourceToGemsFollowsTheBreakpoints(double resources, int gems)
	{
		// Negative and zero amounts cost 0 gems. 100 costs 1, 550 costs 3, one million costs 600
		// and ten million costs 3000. Anything above ten million gives -1.
		Assert.Equal(gems, Util.calcResourceToGems(resources));
	}

	[Fact]
	public void md5AndHexBytes()
	{
		// Md5Sum returns uppercase hex. StringToByteArray reads two hex digits per byte in either
		// case and throws on an odd length.
		Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Util.Md5Sum("abc"));
		Assert.Equal(new byte[] { 0x90, 0x01, 0x50, 0x98 }, Util.StringToByteArray("90015098"));
		Assert.Equal(new byte[] { 0x0a, 0xff }, Util.StringToByteArray("0aFF"));
		Assert.ThrowsAny<ArgumentException>(() => Util.StringToByteArray("abc"));
	}

	[Theory]
	[InlineData(0, "1970-01-01 00:00:00.000")]
	[InlineData(1700000000123, "2023-11-14 22:13:20.123")]
	[InlineData(-1000, "1969-12-31 23:59:59.000")]
	public void timestampToDateTimeReadsMilliseconds(long timestamp, string time)
	{
		// Timestamps are milliseconds since the Unix epoch, read as UTC. The milliseconds are kept
		// and negative values work.
		Assert.Equal(time, Util.timestampToDateTime(timestamp).ToString("yyyy-MM-dd HH:mm:ss.fff"));
	}

	[Theory]
	[InlineData("{0} und {1}", new[] { "A", "B" }, "A und B")]
	[InlineData("{0} und {1}", null, "{0} und {1}")]
	[InlineData("{0} {5}", new[] { "A", "B" }, "A {5}")]
	[InlineData("{0}{1}", new[] { "{1}", "B" }, "BB")]
	public void replaceFillsNumberedPlaceholders(string str, string[] keys, string result)
	{
		// {n} is replaced by keys[n] in order, so a later key also fills a placeholder that an
		// earlier key inserted: {0}{1} becomes {1}{1} and then BB. Null keys leave the text
		// unchanged, and an index past the keys stays as written.
		Assert.Equal(result, StringConstants.replace(str, keys));
	}

	[Theory]
	[InlineData(3725, 3, "1:02:05")]
	[InlineData(3725, 1, "1:")]
	[InlineData(65, 3, "01:05")]
	[InlineData(3600, 3, "1:00:00")]
	[InlineData(3605, 3, "1:00:05")]
	[InlineData(60, 3, "01:00")]
	[InlineData(5.9, 3, "05")]
	[InlineData(0, 3, "")]
	public void getShortTime(double time, int maxUnit, string text)
	{
		// Seconds are shown as h:mm:ss with the hour unpadded and smaller units in two digits.
		// Leading zero units are dropped, so 65 gives 01:05. maxUnit caps the units shown, so 3725
		// with 1 gives just 1:. Fractions are cut off, so 5.9 gives 05, and 0 gives an empty
		// string.
		Assert.Equal(text, StringConstants.getShortTime(time, maxUnit));
	}

	[Theory]
	[InlineData(90061, true, "[b][ffff00]1[-][/b] Tag[b][ffff00]1[-][/b] Std")]
	[InlineData(90061, false, "1Tag1Std")]
	[InlineData(86400, false, "1Tag")]
	[InlineData(3600, false, "1Std")]
	[InlineData(60, false, "1Min")]
	[InlineData(61, false, "1Min1Sek")]
	[InlineData(0.5, false, "0Sek")]
	public void getTime(double time, bool color, string text)
	{
		// Shows at most two non-zero units, largest first, so 90061 gives one day and one hour and
		// drops the minute and second. Colour wraps each number in bold yellow and adds a space
		// before each unit. Under a second shows 0 seconds.
		Assert.Equal(text, StringConstants.getTime(time, 2, color));
	}

	[Theory]
	[InlineData("a+b=c&d|e", "a＋b＝c＆d｜e")]
	[InlineData("100%,;!`#@", "100％，；！｀＃＠")]
	[InlineData("x\\y\\", "xy")]
	[InlineData("a\tb\nc\rd\u007fä", "a\tb\nc\rd\u007fä")]
	[InlineData("a\u0000b\u0008c\u000bd\u000ce\u000ef\u001f", "abcdef")]
	public void filteChatMessage(string message, string result)
	{
		// Operator and punctuation characters become their full-width forms and backslashes are
		// removed. Control characters are dropped except tab, newline, carriage return and DEL,
		// and other non-ASCII text passes through.
		Assert.Equal(result, StringConstants.filteChatMessage(message));
	}

	[Theory]
	[InlineData(-1, " ", " ")]
	[InlineData(0, " I", " ")]
	[InlineData(1, " II", " A")]
	[InlineData(6, " VII", " F")]
	[InlineData(7, " ", " G")]
	[InlineData(8, " ", " ")]
	public void romanNumeralsAndLetters(int n, string roman, string letter)
	{
		Assert.Equal(roman, StringConstants.getModelToRoman(n));
		Assert.Equal(letter, StringConstants.getStrengthenToABC(n));
	}

	[Theory]
	[InlineData(0, "[ffffff]")]
	[InlineData(5, "[ff0000]")]
	[InlineData(6, "[ffffff]")]
	[InlineData(-1, "[ffffff]")]
	public void getMechNameColor(int color, string tag)
	{
		// Colour 5 maps to the red tag, while 0, 6 and -1 fall back to white.
		Assert.Equal(tag, StringConstants.getMechNameColor(color));
	}

	[Fact]
	public void base64RoundTripsNonAsciiText()
	{
		Assert.Equal("w6Q=", Base64.encode("ä"));
		// Encoding works on the text's bytes, so non-ASCII characters survive a round trip.
		Assert.Equal("Grüße, Kommandeur ✓", Base64.decode(Base64.encode("Grüße, Kommandeur ✓")));
	}
}
