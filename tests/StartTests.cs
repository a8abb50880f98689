/*
 * Checks one full start-up of the test game: the loaded SCLibrary assembly, the root UI, sound and
 * HTTP objects, login as the configured account, the server's configuration, the saved program
 * version and the first three chat messages.
 */
using System;
using UnityEngine;
using Xunit;

public class StartTests : IDisposable
{
	public void Dispose()
	{
		TestGame.stop();
	}

	[Fact]
	public void startLogsInAndEntersTheManor()
	{
		TestGame.start();
		Assert.NotNull(GameEntry.ca);
		Assert.Equal("SCLibrary", GameEntry.ca.GetName().Name);
		Assert.NotNull(GameRoot.uiAnchor);
		Assert.NotNull(GameRoot.cameraSound);
		Assert.NotNull(GameRoot.httpCommand);
		Assert.Equal("tester", DataStore.currentUsername);
		Assert.Equal("tester", DataStore.currentPlayer.name);
		Assert.True(DataStore.gameConfiguration.chatShowSystemAnnouncement);
		Assert.Equal("1.1.3", PlayerPrefs.GetString(GameEntry.CurrProgramVersionFlag));
		TestGame.runUntil(() => GameManager.getInstance().msgList.Count == 3);
	}
}
