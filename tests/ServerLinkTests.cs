/*
 * Drives the client's server link inside test-game sessions. It covers parsing of className-tagged
 * dictionaries into shared model objects, the listen callback that sorts chat from announcements,
 * server URL and name rules, and how error replies reach a fail callback or a tip. Dispose stops
 * the game after every test, so each test starts from reset folders, console and server. obj
 * builds the dictionaries the parser receives, and tipText reads the tip shown last.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ServerLinkTests : IDisposable
{
	public void Dispose()
	{
		TestGame.stop();
	}

	/// <summary>
	/// Pairs alternating arguments as key then value, so obj("a", 1, "b", 2) gives {a: 1, b: 2}.
	/// Keys must be strings, and a repeated key keeps its later value.
	/// </summary>
	private static Dictionary<string, object> obj(params object[] kv)
	{
		Dictionary<string, object> d = new Dictionary<string, object>();
		for (int i = 0; i < kv.Length; i += 2)
			d[(string)kv[i]] = kv[i + 1];
		return d;
	}

	private static string tipText()
	{
		UILabel[] tips = GameRoot.tipRoot.GetComponentsInChildren<UILabel>();
		// Takes the last UILabel found under the tip root, or null when no tip exists.
		return tips.Length == 0 ? null : tips[tips.Length - 1].text;
	}

	[Fact]
	public void parseCachesConfigsByLabelInstancesByIdAndKeepsZeroFresh()
	{
		// Objects with a label are cached by class and label. A second parse with another id
		// returns the same object with its fields overwritten, and it can be found again by label.
		Campaign c1 = (Campaign)DataParse.parseAmfData(obj("className", "Campaign", "id", -1, "label", "CP_T1", "templeteName", "a"));
		Campaign c2 = (Campaign)DataParse.parseAmfData(obj("className", "Campaign", "id", -5.0, "label", "CP_T1", "templeteName", "b"));
		Assert.Same(c1, c2);
		Assert.Equal("b", c1.templeteName);
		Assert.Same(c1, DataStore.getConfigByCNandLabel("Campaign", "CP_T1"));

		// Unlabelled objects are matched by id, and an int id matches the same id given as a
		// double. Fields absent from the second parse keep their values, so level stays 3.
		Player p1 = (Player)DataParse.parseAmfData(obj("className", "Player", "id", 4711, "level", 3));
		Player p2 = (Player)DataParse.parseAmfData(obj("className", "Player", "id", 4711.0, "name", "x"));
		Assert.Same(p1, p2);
		Assert.Equal(3, p2.level);

		// Id 0 is not cached, so each parse makes a new object, and DataStore.gameConfiguration
		// follows the latest one.
		GameConfiguration g1 = (GameConfiguration)DataParse.parseAmfData(obj("className", "GameConfiguration", "id", 0, "chatShowSystemAnnouncement", true));
		GameConfiguration g2 = (GameConfiguration)DataParse.parseAmfData(obj("className", "GameConfiguration", "id", 0));
		Assert.NotSame(g1, g2);
		Assert.Same(g2, DataStore.gameConfiguration);
		Assert.Null(DataParse.parseAmfData(obj("className", "NoSuchClass", "id", 1)));
	}

	[Fact]
	public void parseFillsArraysNestedObjectsAndSkipsAFailingSetter()
	{
		// A list of nested dictionaries becomes a typed array in the same order, and the int
		// createTime 5 is stored as 5.0.
		ChatInfo info = (ChatInfo)DataParse.parseAmfData(obj("className", "ChatInfo", "id", 0, "cmList", new object[] {
			obj("className", "ChatMessage", "id", 0, "content", "hi", "createTime", 5),
			obj("className", "ChatMessage", "id", 0, "content", "yo") }));
		Assert.Equal(new[] { "hi", "yo" }, Array.ConvertAll(info.cmList, m => m.content));
		Assert.Equal(5.0, info.cmList[0].createTime);

		// The value 2.5 is not applied to the int level field, so level stays 0, but the other
		// fields, including the nested SpaceCraft, are still set.
		Player p = (Player)DataParse.parseAmfData(obj("className", "Player", "id", 0, "level", 2.5, "name", "n",
			"spaceCraft", obj("className", "SpaceCraft", "id", 0, "name", "ship")));
		Assert.Equal(0, p.level);
		Assert.Equal("n", p.name);
		Assert.Equal("ship", p.spaceCraft.name);

		Mech m = (Mech)DataParse.parseAmfData(obj("className", "Mech", "id", 0, "label", "M"));
		Assert.Equal("M", m.getLabel());
	}

	[Fact]
	public void listenCBSortsChatFromAnnouncementsAndAdvancesListenTime()
	{
		TestGame.start();
		IGameManager gm = GameManager.getInstance();
		// Waits for the start-up listen round to deliver its three messages, then clears them so
		// only this test's messages count.
		TestGame.runUntil(() => gm.msgList.Count == 3 && !gm.waitListenCB);
		gm.msgList.Clear();
		int called = 0;
		gm.listenCallback.Add(delegate { called++; });
		gm.waitListenCB = true;
		double later = gm.serverTime + 100000;
		ChatInfo info = new ChatInfo();
		// With announcements off, type 0 goes to msgList, type 2 becomes a tip and type 1 shows in
		// neither.
		info.cmList = new[] { msg(2, later, "news"), msg(0, later - 1, "chat"), msg(1, 1, "private") };
		Result r = new Result();
		r.objects = new object[] { info };

		DataStore.gameConfiguration.chatShowSystemAnnouncement = false;
		GameManager.listenCB(r);
		Assert.Equal(new[] { "chat" }, gm.msgList.ConvertAll(m => m.content));
		Assert.Equal("news", tipText());
		// listenTime becomes the newest createTime plus one, here later + 1.
		Assert.Equal(later + 1, gm.listenTime);
		Assert.Equal(1, called);
		Assert.False(gm.waitListenCB);

		DataStore.gameConfiguration.chatShowSystemAnnouncement = true;
		// With announcements on, a type 2 message joins msgList after "chat". Its time of 1 is
		// older than the server time, so listenTime becomes floor(serverTime) + 1.
		info.cmList = new[] { msg(2, 1, "old news") };
		GameManager.listenCB(r);
		Assert.Equal("old news", gm.msgList[1].content);
		Assert.Equal(Math.Floor(gm.serverTime) + 1, gm.listenTime, 0);
		Assert.Equal(2, called);
	}

	private static ChatMessage msg(int type, double time, string text)
	{
		ChatMessage m = new ChatMessage();
		m.type = type;
		m.createTime = time;
		m.content = text;
		return m;
	}

	[Theory]
	[InlineData(0, "[888888]")]
	[InlineData(1, "[00ff00]")]
	[InlineData(2, "[ff0000]")]
	public void serverViewNameFollowsStatus(int status, string prefix)
	{
		ServerInfo s = new ServerInfo();
		s.name = "Alpha";
		s.status = status;
		// Each status gets its own colour tag in front of the name, followed by three spaces.
		Assert.StartsWith(prefix + "Alpha   ", s.getViewName());
	}

	[Fact]
	public void serverUrlsFallBackToServerUrl()
	{
		ServerInfo s = new ServerInfo();
		s.serverUrl = "http://localhost:1/";
		// With no explicit URLs, the login, action and register URLs are serverUrl plus cm, m and
		// register.jsp. Set URLs replace these whole.
		Assert.Equal("http://localhost:1/cm", s.getLoginUrl());
		Assert.Equal("http://localhost:1/m", s.getActionUrl());
		Assert.Equal("http://localhost:1/register.jsp", s.getRegisterUrl());
		s.setLoginUrl("http://localhost:2/login");
		s.setActionUrl("http://localhost:2/act");
		Assert.Equal("http://localhost:2/login", s.getLoginUrl());
		Assert.Equal("http://localhost:2/act", s.getActionUrl());
	}

	[Fact]
	public void anErrorReplyGoesToFailOrElseToATip()
	{
		TestGame.start();
		string failed = null;
		bool succeeded = false;
		// The server rejects the code, so the fail callback gets the error text and the success
		// callback never runs.
		HttpCommand.getInstance().sendCommand("activateGiftCode", "code=nope", delegate { succeeded = true; }, delegate(string s) { failed = s; });
		TestGame.runUntil(() => failed != null);
		Assert.Equal("Invalid gift code", failed);
		Assert.False(succeeded);

		// Given only a success callback, the same error is shown as a tip instead.
		GiftBagAction.activateGiftCode("nope", delegate { succeeded = true; });
		TestGame.runUntil(() => tipText() == "Invalid gift code");

		// With the server gone, the listen request must raise a different tip, never succeed, and
		// leave the manor in place.
		TestGame.server.Stop();
		TestGame.server = null;
		GameManager.getInstance().listenTime = 0;
		HttpCommand.getInstance().sendCommand("listen", "", delegate { succeeded = true; }, null);
		TestGame.runUntil(() => tipText() != null && tipText() != "Invalid gift code");
		TestGame.frames(10);
		Assert.False(succeeded);
		Assert.NotNull(ManorManager.getInstance());
	}
}
