/*
 * Every test starts the game from data/campaign.json and stops it in Dispose, then builds the
 * screens itself: the defend list and button, the entrance prefab, campaign icons on map units,
 * and the drop-list result pane. The campaign helper fills only the fields these screens read, and
 * loot gives a fixed result of 3 Ore and one Viking mech. Requests are checked by searching
 * TestGame.log for the viewCampaign action and label. Screens that open only after an answer are
 * awaited with TestGame.runUntil.
 */
using System;
using UnityEngine;
using Xunit;

// Defence list, defence entrance, campaign icons on the map and the battle result, opened as their openers would.
public class CampaignTests : IDisposable
{
	public CampaignTests()
	{
		TestGame.start("data/campaign.json");
	}

	public void Dispose()
	{
		TestGame.stop();
	}

	private static Campaign campaign(string label, string icon, CampaignStatus status)
	{
		// templeteName is set to the label. levelLowerLimit 12 is the number the info label is
		// expected to show after NEED_COMMANDER_LEVEL.
		return new Campaign { label = label, templeteName = label, iconPrefab = icon, campaignStatus = status, levelLowerLimit = 12 };
	}

	private static Color color(Renderer r, string property)
	{
		// The colour is read by shader property name from the renderer's first material and cast
		// to Color.
		return (Color)r.materials[0].properties[property];
	}

	private static LootResult loot()
	{
		Material79 ore = new Material79 { count = 3, config = new MaterialConfig { name = "Ore" } };
		// The result pane is expected to list these entries as OreX3 and VikingX1, in that order.
		return new LootResult { materialLootResult = new[] { ore }, mechLootResult = new[] { new Mech { name = "Viking" } } };
	}

	[Fact]
	public void defendListShowsTheCampaignsOpensOneFromTheServerAndComesBackWithTheManor()
	{
		DefendCpgUI list = UIUtil.createComponentUI("DefendCpgUI", null, true) as DefendCpgUI;
		list.init(new[] { campaign("def_viking", "mech:Viking", CampaignStatus.ALLOW), campaign("def_thor", "Thor", CampaignStatus.DISABLE), campaign("def_raven", "ship:Raven", CampaignStatus.ALLOW) });
		DefendCpgButton[] buttons = list.cpgGrid.GetComponentsInChildren<DefendCpgButton>();
		// In these cases mech:Viking shows Viking, plain Thor stays Thor, and ship:Raven also
		// shows Thor. The new campaigns carry no stars, so every star is expected to be disabled.
		Assert.Equal(new[] { "Viking", "Thor", "Thor" }, Array.ConvertAll(buttons, b => b.iconSpr.spriteName));
		Assert.All(buttons, b => Assert.All(b.stars, s => Assert.False(s.enabled)));
		Assert.Equal(StringConstants.NEED_COMMANDER_LEVEL + 12, buttons[0].cpgInfoLabel.text);
		TestGame.frames(1);
		Assert.Equal(UIButtonColor.State.Disabled, buttons[1].button.state);
		// The DISABLE campaign's button is forced back to Normal, and the next frame is expected
		// to make it Disabled again. This shows the state is reapplied each frame, not set once.
		buttons[1].button.state = UIButtonColor.State.Normal;
		TestGame.frames(1);
		Assert.Equal(UIButtonColor.State.Disabled, buttons[1].button.state);
		Assert.Equal(UIButtonColor.State.Normal, buttons[0].button.state);

		UserInput.click(buttons[0].gameObject);
		// The level screen appears only after the viewCampaign request has been answered, so the
		// test waits for it. While the screen is open, manorChangeFunc is expected to be set.
		TestGame.runUntil(() => UIUtil.instance.getFVUIComponent<GameLevelUI>() != null);
		Assert.Contains("action=viewCampaign&label=def_viking", TestGame.log.ToString());
		Assert.Equal("Viking Outpost", UIUtil.instance.getFVUIComponent<GameLevelUI>().nameLabel.text);
		Assert.NotNull(GameManager.getInstance().manorChangeFunc);

		// Clearing the UI and reloading the manor with MANAGE_MANOR is expected to clear
		// manorChangeFunc and reopen the defend list with all three buttons.
		UIUtil.removeAllUI(null, true);
		GameRoot.loadScene("Manor", ChangeSceneAction.MANAGE_MANOR);
		Assert.Null(GameManager.getInstance().manorChangeFunc);
		Assert.Equal(3, UIUtil.instance.getFVUIComponent<DefendCpgUI>().cpgGrid.GetComponentsInChildren<DefendCpgButton>().Length);
	}

	// The attempts check comes first, so a locked campaign with no attempts left still shows the tip.
	[Theory]
	[InlineData(0, CampaignStatus.ALLOW, true)]
	[InlineData(0, CampaignStatus.DISABLE, true)]
	[InlineData(2, CampaignStatus.DISABLE, false)]
	public void defendButtonChecksAttemptsThenTheLock(int attempts, CampaignStatus status, bool tip)
	{
		// Ten frames give a tip time to appear. In every case no request is sent and no level
		// screen opens. With no attempts left the timeout tip shows, whatever the lock. With
		// attempts left, a DISABLE campaign is refused without that tip.
		DataStore.currentPlayer.restDefCampaignTimes = attempts;
		DefendCpgButton button = DefendCpgButton.createDefendButton(GameRoot.uiAnchor, campaign("def_viking", "mech:Viking", status));
		UserInput.click(button.gameObject);
		TestGame.frames(10);
		UILabel shown = GameRoot.tipRoot.GetComponentInChildren<UILabel>();
		Assert.Equal(tip, shown != null && shown.text == StringConstants.DEFEND_CHALLAGE_TIME_OUT);
		Assert.DoesNotContain("viewCampaign", TestGame.log.ToString());
		Assert.Null(UIUtil.instance.getFVUIComponent<GameLevelUI>());
	}

	[Fact]
	public void defendEntranceSpinsPulsesScrollsAndShowsWhetherItCanBeEntered()
	{
		DefendCpgEntrance entrance = ResourceManager.createGameObjectFromPrefab("DefendCpgEntrance").GetComponent<DefendCpgEntrance>();
		TestGame.frames(20);
		// After 20 frames the main ring has turned 30 degrees about z, which is 1.5 degrees per
		// default frame. The alert's alpha follows 0.5 + 0.5 sin(6t) of level time, so it pulses
		// between 0 and 1.
		Assert.Equal(30f, entrance.main.localEulerAngles.z, 2);
		Renderer alert = entrance.alertMark.GetComponent<Renderer>();
		Assert.Equal(0.5f + Mathf.Sin(Time.timeSinceLevelLoad * 6) * 0.5f, color(alert, "_Color").a, 4);
		Vector2[] uv = entrance.hintText2.GetComponent<MeshFilter>().mesh.uv;
		// The scrolling hint's u runs from offset to offset + 1 (0.25 to 1.25 after 20 frames),
		// and v stays 0 to 1. The hidden hint's mesh has not been given any uv yet.
		Assert.Equal(new[] { 0.25f, 1.25f, 1.25f, 0.25f, 0, 1, 0, 1 }, new[] { uv[0].x, uv[1].x, uv[2].x, uv[3].x, uv[0].y, uv[1].y, uv[2].y, uv[3].y }, (a, b) => Math.Abs(a - b) < 1e-4);
		Assert.Empty(entrance.hintText.GetComponent<MeshFilter>().mesh.uv);
		float alpha = color(alert, "_Color").a;
		TestGame.frames(3);
		Assert.NotEqual(alpha, color(alert, "_Color").a);

		entrance.setEnterable(true);
		Assert.True(entrance.hintText.gameObject.activeSelf);
		Assert.False(entrance.hintText2.gameObject.activeSelf);
		Assert.Equal(Color.red, color(entrance.main.GetComponent<Renderer>(), "_NewColor"));
		// Twenty frames moved the offset by 0.25. The 3 + 17 frames since then add another 0.25,
		// so hintText starts at 0.5 even though it only became visible at setEnterable.
		TestGame.frames(17);
		// the two hints share one offset, so the scroll goes on from where the other one was
		Assert.Equal(0.5f, entrance.hintText.GetComponent<MeshFilter>().mesh.uv[0].x, 3);

		entrance.setEnterable(false);
		Assert.False(entrance.hintText.gameObject.activeSelf);
		Assert.True(entrance.hintText2.gameObject.activeSelf);
		Assert.Equal(Color.green, color(entrance.main.GetComponent<Renderer>(), "_NewColor"));
	}

	[Theory]
	[InlineData(CampaignStatus.DISABLE, "lowLightMap", null)]
	[InlineData(CampaignStatus.ALLOW, "focusFlash", "AllowParticle(Clone)")]
	[InlineData(CampaignStatus.PASS, "highLightMap", "DefeatParticle(Clone)")]
	public void campaignIconShowsItsStatus(CampaignStatus status, string layer, string particle)
	{
		GameObject unit = ResourceManager.createGameObjectFromPrefab("CampaignUnit");
		unit.AddComponent<CampaignIcon>().init(campaign("cpg_ridge", "mech:Thor", status));
		// The expected layer depends on the status and is set on the unit and its model. The
		// model's _NewColor is (0, 0.3, 1) for PASS and red otherwise. The shadow is scaled 20 and
		// any particle 2. DISABLE gets no particle, and ALLOW's particle rotates at speed 0.1.
		Assert.Equal(LayerMask.NameToLayer(layer), unit.layer);
		Assert.Equal(LayerMask.NameToLayer(layer), unit.transform.Find("model").gameObject.layer);
		Assert.Equal(status == CampaignStatus.PASS ? new Color(0, 0.3f, 1f) : Color.red, color(unit.transform.Find("model").GetComponent<Renderer>(), "_NewColor"));
		Assert.Equal(Vector3.one * 20, unit.transform.Find("Shadow(Clone)").localScale);
		ParticleSystem ps = unit.GetComponentInChildren<ParticleSystem>();
		Assert.Equal(particle, ps == null ? null : ps.name);
		if (ps != null)
			Assert.Equal(Vector3.one * 2, ps.transform.localScale);
		if (status == CampaignStatus.ALLOW)
			Assert.Equal(0.1f, ps.GetComponent<Animation>()["Rotate360"].speed);
	}

	[Theory]
	[InlineData(CampaignStatus.ALLOW, true)]
	[InlineData(CampaignStatus.DISABLE, false)]
	public void campaignIconTapOpensTheCampaignAndFocusesTheMap(CampaignStatus status, bool opens)
	{
		new GameObject("map").AddComponent<MapScreen>();
		GameObject unit = ResourceManager.createGameObjectFromPrefab("CampaignUnit");
		unit.transform.position = new Vector3(40, 0, 70);
		unit.AddComponent<CampaignIcon>().init(campaign("cpg_ridge", "mech:Thor", status));
		Transform cam = GameRoot.mainCamera.transform;
		Vector3 before = cam.position;
		// Only an ALLOW campaign is expected to send the request, open the level screen and move
		// the camera 30 units back along its forward from the unit at (40, 0, 70). For DISABLE,
		// runUntil returns at once, and the camera stays where it was.
		UserInput.tap(unit);
		TestGame.frames(10);
		TestGame.runUntil(() => !opens || UIUtil.instance.getFVUIComponent<GameLevelUI>() != null);
		Assert.Equal(opens, TestGame.log.ToString().Contains("action=viewCampaign&label=cpg_ridge"));
		Assert.Equal(opens ? unit.transform.position - cam.forward * 30 : before, cam.position);
		Assert.Equal(opens ? "Ridge Assault" : null, opens ? UIUtil.instance.getFVUIComponent<GameLevelUI>().nameLabel.text : null);
	}

	[Fact]
	public void battleResultShowsTheWinThenReplaysAndExitsThroughTheBattle()
	{
		Assert.Null(BattleManager.getInstance());
		GameRoot.loadScene("Battle", ChangeSceneAction.START_BATTLE);
		IBattleManager battle = BattleManager.getInstance();
		Assert.False(battle.isReplay);
		// A win with 2 stars is expected to light the first two of three stars, list both loot
		// entries and set the ArenaBG background.
		DropListPane pane = DropListPane.create(true, loot(), 2);
		Assert.True(pane.sprLabelWin.gameObject.activeSelf);
		Assert.False(pane.sprLabelLose.gameObject.activeSelf);
		Assert.False(pane.sprLabelFinish.gameObject.activeSelf);
		TestGame.frames(1);
		Assert.Equal(new[] { true, true, false }, Array.ConvertAll(pane.stars, s => s.gameObject.activeSelf));
		Assert.Equal(new[] { "OreX3", "VikingX1" }, Array.ConvertAll(pane.dropLabel.GetComponentsInChildren<UILabel>(), l => l.text));
		Assert.Equal(2, pane.dropItem.transform.childCount);
		Assert.Equal("ArenaBG", GameRoot.uibg.GetComponent<UISprite>().spriteName);

		// waits 1.5 s, then the win label zooms from 5x to 1x faster and faster while it fades in
		float last = 5;
		// Across 60 frames the win label's scale never grows. It holds at 5 for the first 28
		// frames and ends at 1, with alpha 1.
		for (int i = 0; i < 60; i++) {
			TestGame.frames(1);
			float scale = pane.sprLabelWin.transform.localScale.x;
			Assert.True(scale <= last);
			if (i < 28)
				Assert.Equal(5f, scale);
			last = scale;
		}
		Assert.Equal(1f, last);
		Assert.Equal(1f, pane.sprLabelWin.alpha);

		// The replay click, with no frame run, is expected to replace the battle manager with a
		// new one in replay mode and set REPLAY_BATTLE.
		UserInput.click(pane.replayBtn.gameObject);
		Assert.NotSame(battle, BattleManager.getInstance());
		Assert.True(BattleManager.getInstance().isReplay);
		Assert.Equal(ChangeSceneAction.REPLAY_BATTLE, GameRoot.changeSceneAction);

		UserInput.click(pane.transform.Find("exitBtn").gameObject);
		TestGame.frames(1);
		// pane == null uses Unity's overloaded equality, which is true for a destroyed object.
		// After exiting, the battle manager is gone and the manor is loaded with MANAGE_MANOR.
		Assert.True(pane == null);
		Assert.Null(BattleManager.getInstance());
		Assert.NotNull(ManorManager.getInstance());
		Assert.Equal(ChangeSceneAction.MANAGE_MANOR, GameRoot.changeSceneAction);
	}

	[Fact]
	public void battleResultWithoutReplayKeepsTheBattleAndOutsideABattleExitOnlyCloses()
	{
		GameRoot.loadScene("Battle", ChangeSceneAction.START_BATTLE);
		IBattleManager battle = BattleManager.getInstance();
		DropListPane pane = DropListPane.create(false, null, 0, true);
		TestGame.frames(1);
		Assert.False(pane.sprLabelWin.gameObject.activeSelf);
		// In this pane the replay button is disabled, and clicking it is expected to leave the
		// same battle manager in place.
		Assert.Equal(UIButtonColor.State.Disabled, pane.replayBtn.state);
		UserInput.click(pane.replayBtn.gameObject);
		Assert.Same(battle, BattleManager.getInstance());

		GameRoot.loadScene("Manor", ChangeSceneAction.MANAGE_MANOR);
		ManorManager manor = ManorManager.getInstance();
		// Outside a battle, exit is expected only to close the pane, leaving the same manor
		// manager.
		pane = DropListPane.create(true, null, 3);
		UserInput.click(pane.transform.Find("exitBtn").gameObject);
		TestGame.frames(1);
		Assert.True(pane == null);
		Assert.Same(manor, ManorManager.getInstance());
	}

	[Fact]
	public void waveResultShowsTheWavesAndStarWarChangeShowsTheSizes()
	{
		// A wave result is expected to show the finish label with the destroyed-wave count (3).
		// showStarWarChange fills the occupation reason with a red bottom gradient, 30 and 5 in
		// the big labels, and the morale result. After a frame no stars show and replay is
		// disabled.
		DropListPane pane = DropListPane.create(3, loot(), true);
		Assert.True(pane.sprLabelFinish.gameObject.activeSelf);
		Assert.False(pane.sprLabelWin.gameObject.activeSelf || pane.sprLabelLose.gameObject.activeSelf);
		Assert.Equal(string.Format(StringConstants.DESTROY_, 3), pane.sprFinWaves.text);
		pane.showStarWarChange();
		Assert.Equal(StringConstants.STAR_WAR_OCCUPY_SOLAR, pane.scrollReason.text);
		Assert.Equal(Color.red, pane.scrollReason.gradientBottom);
		Assert.Equal("30", pane.scrollBigLabel.text);
		Assert.Equal("5", pane.moraleBigLabel.text);
		Assert.True(pane.moraleResult.gameObject.activeSelf);
		TestGame.frames(1);
		Assert.All(pane.stars, s => Assert.False(s.gameObject.activeSelf));
		Assert.Equal(UIButtonColor.State.Disabled, pane.replayBtn.state);
	}
}
