/*
 * Drives the settings panel and the camera sound component inside a running test game. It covers
 * volume sliders and how they survive a relaunch, platform-dependent button layout and SDK calls,
 * the soldier-unlock test tip, the rotation of UI audio sources, music fades and logout followed
 * by an automatic login. openPanel creates the panel and runs one frame so its first Update lays
 * out the buttons. source finds a named AudioSource under the main camera.
 */
using System;
using UnityEngine;
using Xunit;

public class SettingsTests : IDisposable
{
	public void Dispose()
	{
		TestGame.stop();
	}

	static SystemInfoPanel openPanel()
	{
		SystemInfoPanel panel = UIUtil.createComponentUI("SystemInfoPanel", null, true) as SystemInfoPanel;
		TestGame.frames(1);
		return panel;
	}

	static AudioSource source(string name)
	{
		return GameRoot.mainCamera.transform.Find(name).GetComponent<AudioSource>();
	}

	[Fact]
	public void volumesSetOnThePanelAreKeptAcrossARestart()
	{
		TestGame.start();
		SystemInfoPanel panel = openPanel();
		// Fresh settings start both volumes at 0.8.
		Assert.Equal(0.8f, panel.musicSlider.value, 4);
		Assert.Equal(0.8f, panel.soundSlider.value, 4);
		panel.musicSlider.value = 0.5f;
		panel.soundSlider.value = 0.3f;
		Assert.Equal(0.5f, GameRoot.cameraSound.musicVolume, 4);
		// The music source plays at 0.4 times the music volume, so 0.5 gives 0.2.
		Assert.Equal(0.2f, source("UIAudioSourceMusic").volume, 4);
		Assert.Equal(0.3f, GameRoot.cameraSound.soundVolume, 4);
		Assert.Equal(0.3f, NGUITools.soundVolume, 4);
		// Moving the sound slider plays a sample on the first UI source at the new volume.
		Assert.Equal(0.3f, source("UIAudioSource1").volume, 4);
		Assert.True(source("UIAudioSource1").playing);
		UIUtil.removeUI(panel.gameObject);
		TestGame.frames(1);
		// Unity's == reports a destroyed object as null.
		Assert.True(panel == null);

		// launch restarts in the same folders, so the volumes here must come from saved settings.
		TestGame.launch();
		Assert.Equal(0.5f, GameRoot.cameraSound.musicVolume, 4);
		Assert.Equal(0.2f, source("UIAudioSourceMusic").volume, 4);
		Assert.Equal(0.3f, GameRoot.cameraSound.soundVolume, 4);
		panel = openPanel();
		Assert.Equal(0.5f, panel.musicSlider.value, 4);
		Assert.Equal(0.3f, panel.soundSlider.value, 4);
	}

	// The bottom row on the first Update; a visible centre button opens its centre in the SDK.
	[Theory]
	[InlineData("Android", "ferry", -180, 0, 180)]
	[InlineData("IOS", "local", -100, 100, null)]
	[InlineData("Android", "local", -100, null, 100)]
	[InlineData("Standalones", "game79", 0, null, null)]
	public void buttonsFollowThePlatform(string platform, string channel, int logoutX, int? centreX, int? aipaiX)
	{
		TestGame.start("data.json", platform, channel);
		PlatformSDK.calls.Clear();
		SystemInfoPanel panel = openPanel();
		Assert.Equal(new Vector3(logoutX, -180, 0), panel.logoutBtn.transform.localPosition);
		Assert.Equal(centreX != null, panel.platformCenterBtn.gameObject.activeSelf);
		Assert.Equal(aipaiX != null, panel.aipaiCenterBtn.gameObject.activeSelf);
		Assert.Equal(channel == "game79", panel.testBtn1.gameObject.activeSelf);
		if (centreX != null)
		{
			Assert.Equal(new Vector3(centreX.Value, -180, 0), panel.platformCenterBtn.transform.localPosition);
			UserInput.click(panel.platformCenterBtn.gameObject);
			Assert.Equal("openPlatformCenter", PlatformSDK.calls[^1]);
		}
		if (aipaiX != null)
		{
			Assert.Equal(new Vector3(aipaiX.Value, -180, 0), panel.aipaiCenterBtn.transform.localPosition);
			UserInput.click(panel.aipaiCenterBtn.gameObject);
			Assert.Equal("openAipaiCenter", PlatformSDK.calls[^1]);
		}
		// There is one SDK call per clicked button, so opening the panel makes none.
		Assert.Equal((centreX != null ? 1 : 0) + (aipaiX != null ? 1 : 0), PlatformSDK.calls.Count);
	}

	[Fact]
	public void soldierUnlockTipShowsTheSoldierAndGoesAway()
	{
		TestGame.start("data.json", "Standalones", "game79");
		SystemInfoPanel panel = openPanel();
		// The test button, shown only on channel game79, opens the Firebat unlock tip.
		UserInput.click(panel.testBtn1.gameObject);
		SoldierUnlockTips tip = GameRoot.tipRoot.GetComponentInChildren<SoldierUnlockTips>();
		Assert.Equal("[ff7f00]" + StringConstants.FIREBAT + "[-] " + StringConstants.IS_OPEN, tip.tipLabel.text);
		// The tip lasts between 59 and 61 frames of 0.05 s.
		TestGame.frames(59);
		Assert.True(tip != null);
		TestGame.frames(2);
		Assert.True(tip == null);
	}

	[Fact]
	public void playAudioTakesTheSourceGivenThenTheNextOnesInTurn()
	{
		TestGame.start();
		CameraSound sound = GameRoot.cameraSound;
		sound.soundVolume = 0.3f;
		AudioClip a = new AudioClip(), b = new AudioClip(), c = new AudioClip();
		// Index 3 picks UIAudioSource4. Later calls without an index take the next source and wrap
		// from UIAudioSource5 back to the first.
		sound.playAudio(a, 3);
		sound.playAudio(b);
		sound.playAudio(c);
		Assert.Same(a, source("UIAudioSource4").clip);
		Assert.Same(b, source("UIAudioSource5").clip);
		Assert.Same(c, source("UIAudioSource1").clip);
		Assert.True(source("UIAudioSource1").playing);
		Assert.Equal(0.3f, source("UIAudioSource1").volume, 4);
		Assert.Null(source("UIAudioSource2").clip);
	}

	[Fact]
	public void playMusicFadesInOnlyWithAFadeTimeAndANullClipStopsIt()
	{
		TestGame.start();
		CameraSound sound = GameRoot.cameraSound;
		AudioSource music = source("UIAudioSourceMusic");
		AudioClip clip = new AudioClip();
		sound.musicVolume = 0.5f;
		// Without a fade, the clip starts at once from 3 s at 0.4 × 0.5 = 0.2 and does not loop.
		sound.playMusic(clip, false, 3f);
		Assert.Same(clip, music.clip);
		Assert.True(music.playing);
		Assert.False(music.loop);
		Assert.Equal(3f, music.time);
		Assert.Equal(0.2f, music.volume, 4);

		// A 2 s fade starts at 0 and rises evenly. After 20 frames (1 s) it is near 0.1, and after
		// 3 s it has settled at 0.2.
		sound.playMusic(clip, true, 0, 2f);
		Assert.True(music.loop);
		Assert.Equal(0f, music.volume);
		TestGame.frames(20);
		Assert.Equal(0.1f, music.volume, 2);
		TestGame.frames(40);
		Assert.InRange(music.volume, 0.2f, 0.206f);
		// mute zeroes both the music source and NGUI's sound volume.
		sound.mute();
		Assert.Equal((0f, 0f), (music.volume, NGUITools.soundVolume));

		// A null clip stops the music and rewinds it to 0.
		sound.playMusic(null);
		Assert.False(music.playing);
		Assert.Equal(0f, music.time);
	}

	[Fact]
	public void logoutLogsOutOfTheSDKAndLogsInAgain()
	{
		TestGame.start();
		PlatformSDK.calls.Clear();
		Player player = DataStore.currentPlayer;
		// Only the local copy is changed, so the login after logout must bring back the server's
		// level 5.
		player.level = 1;
		SystemInfoPanel panel = openPanel();
		// Logout calls the SDK once and clears the player and manor at once. The game then logs in
		// again as the same account and the panel is gone.
		UserInput.click(panel.logoutBtn.gameObject);
		Assert.Equal(new[] { "logout" }, PlatformSDK.calls);
		Assert.Null(DataStore.currentPlayer);
		Assert.Null(ManorManager.getInstance());
		TestGame.runUntil(() => DataStore.currentPlayer != null && ManorManager.getInstance() != null);
		Assert.Equal(5, DataStore.currentPlayer.level);
		Assert.Equal("tester", DataStore.currentUsername);
		Assert.True(panel == null);
	}
}
