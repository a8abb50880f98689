/*
 * Each test gets a fresh game. xUnit makes a new instance per test; the constructor starts the
 * game and aims the main camera down at 45 degrees from (0, 20, -20), and Dispose stops it. The
 * helpers build a 3-by-2 Kaserne config, a level-3 building in its upgrade countdown, a servlet
 * placed as though dropped from the build menu, and a tag that has already lived through one
 * one-second frame. Tests then drive input through UserInput and time through TestGame.frames, and
 * read the result back from the UI components.
 */
using System;
using UnityEngine;
using Xunit;

// Manor buildings: the build-menu button and the move arrows, the tag and level-up icon under a building, the resource pickup.
// The player from data.json: level 5, 800 crystal, 600 gas, one free worker.
public class BuildingTests : IDisposable
{
	public BuildingTests()
	{
		TestGame.start();
		// the manor's camera looks down on the buildings, as the scene would hold it
		GameRoot.mainCamera.transform.position = new Vector3(0, 20, -20);
		GameRoot.mainCamera.transform.rotation = Quaternion.Euler(45, 0, 0);
	}

	public void Dispose()
	{
		TestGame.stop();
	}

	/// <summary>
	/// The 3-by-2 footprint is what the arrow test reads back as half-widths of 1.5 along x and 1
	/// along z. removeAble stays false except in the removal-level test.
	/// </summary>
	static BuildingConfig kaserne(bool removeAble = false)
	{
		return new BuildingConfig { name = "Kaserne", prefab = "CommandCenter", buildingSizeX = 3, buildingSizeZ = 2, removeAble = removeAble, buildingCategory = BuildingCategory.ARMY };
	}

	/// <summary>
	/// The building is at level 3, UPGRADING, with left seconds remaining of total. Tests override
	/// status or requirement lists on it to reach other cases. For example, upgrading(26, 100) is
	/// expected to show 25 s left after tag()'s frame.
	/// </summary>
	static Building upgrading(double left, double total)
	{
		return new Building { config = kaserne(), level = 3, status = (int)BuildingStatus.UPGRADING, expiredTime = left, totalTime = total };
	}

	// a building of the manor: a new one from the build menu, once placed
	static ManorBuildingServlet place(Building building)
	{
		// createNewBuilding puts a new-building servlet under the manor. The prepared building is
		// then swapped in, and newBuilding is cleared so the servlet counts as placed rather than
		// still being positioned.
		ManorManager.getInstance().createNewBuilding(building.config);
		ManorBuildingServlet mbs = ManorManager.getInstance().GetComponentInChildren<ManorBuildingServlet>();
		mbs.building = building;
		mbs.newBuilding = false;
		return mbs;
	}

	/// <summary>
	/// The one-second frame lets the tag update once before it is returned. Expected countdowns are
	/// therefore one second below the building's expiredTime.
	/// </summary>
	static BuildingTag tag(ManorBuildingServlet mbs)
	{
		BuildingTag t = BuildingTag.CreateBuildingTag();
		t.init(mbs);
		TestGame.frames(1, 1f);
		return t;
	}

	/// <summary>
	/// Only x and y are compared, within 0.01, since the arrows are checked as positions on the UI
	/// plane.
	/// </summary>
	static void near(Vector2 expected, Vector3 actual)
	{
		Assert.True(Math.Abs(expected.x - actual.x) < 0.01f && Math.Abs(expected.y - actual.y) < 0.01f, expected.x + "," + expected.y + " != " + actual.x + "," + actual.y);
	}

	[Fact]
	public void buildMenuButtonStartsPlacingANewBuilding()
	{
		BuildingButton button = UIUtil.createComponentUI("BuildingButton") as BuildingButton;
		button.init(kaserne());
		Assert.Equal("Kaserne", button.GetComponentInChildren<UILabel>().text);
		// The click alone, with no frame run, is expected to have created the servlet with its
		// unit servlet and shown the move arrows.
		UserInput.click(button.gameObject);
		ManorBuildingServlet mbs = ManorManager.getInstance().GetComponentInChildren<ManorBuildingServlet>();
		Assert.True(mbs.newBuilding);
		Assert.Equal("Kaserne", mbs.building.config.name);
		Assert.NotNull(mbs.unitServlet);
		Assert.True(GameRoot.screen.GetComponentInChildren<BuildingMoveArrows>().gameObject.activeSelf);
	}

	[Fact]
	public void arrowsSitHalfTheFootprintAwayAndFollowTheBuilding()
	{
		ManorManager.getInstance().createNewBuilding(kaserne());
		ManorBuildingServlet mbs = ManorManager.getInstance().GetComponentInChildren<ManorBuildingServlet>();
		BuildingMoveArrows arrows = GameRoot.screen.GetComponentInChildren<BuildingMoveArrows>();
		Universe universe = ManorManager.getInstance().universe;
		// Two positions show that the arrows follow the building after one frame instead of
		// keeping their first place. The offsets are half the footprint: 2 / 2 = 1 along z for up
		// and down, and 3 / 2 = 1.5 along x for left and right.
		foreach (Vector3 at in new[] { Vector3.zero, new Vector3(4, 0, 6) })
		{
			mbs.transform.position = at;
			TestGame.frames(1);
			near(universe.getPositionOnUI(at + new Vector3(0, 0, 1)), arrows.arrowUp.transform.localPosition);
			near(universe.getPositionOnUI(at + new Vector3(0, 0, -1)), arrows.arrowDown.transform.localPosition);
			near(universe.getPositionOnUI(at + new Vector3(-1.5f, 0, 0)), arrows.arrowLeft.transform.localPosition);
			near(universe.getPositionOnUI(at + new Vector3(1.5f, 0, 0)), arrows.arrowRight.transform.localPosition);
		}
	}

	[Fact]
	public void tagShowsCountdownLevelAndOnSelectOrLongPressTheLabels()
	{
		// Of 100 s, 26 are left; tag()'s frame takes that to 25, so the slider is expected at the
		// elapsed fraction (100 - 25) / 100 = 0.75.
		ManorBuildingServlet mbs = place(upgrading(26, 100));
		BuildingTag t = tag(mbs);
		Assert.True(t.timeSlider.gameObject.activeSelf);
		Assert.Equal(0.75f, t.timeSlider.value);
		Assert.Equal(StringConstants.getTime(25), t.timeLabel.text);
		Assert.Equal("3" + StringConstants.LEVEL, t.levelLabel.text);
		Assert.Equal("3" + StringConstants.LEVEL, t.smallLevelLabel.text);
		// The name label stays hidden until the building is selected. Selection is expected to
		// show both the name and the level label after one frame.
		Assert.False(t.nameLabel.gameObject.activeSelf);
		mbs.buildingSelectStatus = BuildingSelectStatus.SELECTED;
		TestGame.frames(1);
		Assert.Equal("Kaserne", t.nameLabel.text);
		Assert.True(t.nameLabel.gameObject.activeSelf && t.levelLabel.gameObject.activeSelf);
		// the small level shows only while a press on the manor is held past half a second
		GameObject manor = ManorManager.getInstance().gameObject;
		// The press must outlast nine default frames before the small level appears, it shows by
		// the eleventh, and releasing hides it within one frame.
		UserInput.press(manor, true);
		TestGame.frames(9);
		Assert.False(t.smallLevelLabel.gameObject.activeSelf);
		TestGame.frames(2);
		Assert.True(t.smallLevelLabel.gameObject.activeSelf);
		UserInput.press(manor, false);
		TestGame.frames(1);
		Assert.False(t.smallLevelLabel.gameObject.activeSelf);
	}

	[Fact]
	public void countdownFractionIsCappedAtOne()
	{
		// Of 100 s, 3 are left; tag()'s frame brings that to 2, giving 0.98. Three more one-second
		// frames would give -1 s left, or 1.01, which the slider is expected to hold at 1.
		BuildingTag t = tag(place(upgrading(3, 100)));
		Assert.Equal(0.98f, t.timeSlider.value);
		TestGame.frames(3, 1f);
		Assert.Equal(1f, t.timeSlider.value);
	}

	[Theory]
	[InlineData(BuildingStatus.NORMAL, true)]
	[InlineData(BuildingStatus.CREATING, false)]
	[InlineData(BuildingStatus.TECH_RESERCHING, false)]
	public void resourceFlagIsHiddenWhileACountdownRuns(BuildingStatus status, bool shown)
	{
		// The countdown is 50 of 100 s, with resource production set, and the status is
		// overridden. Only NORMAL is expected to show the resource flag, and the countdown slider
		// shows exactly when the flag is hidden.
		Building b = upgrading(50, 100);
		b.status = (int)status;
		b.resource = 10;
		b.resourceProduceSpeed = 2;
		BuildingTag t = tag(place(b));
		Assert.Equal(shown, t.showResource);
		Assert.Equal(!shown, t.timeSlider.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(5, 0f, 1f)]
	[InlineData(6, 1f, 0.5f)]
	public void removableBuildingShowsItsRemovalLevelByThePlayersLevel(int level, float red, float green)
	{
		// The player is level 5, so a level requirement of 5 is met and shown as (0, 1, 0) green,
		// while 6 is not met and shown as (1, 0.5, 0). The crystal entry is listed first, so the
		// label has to pick out the LEVEL requirement, not the first one.
		Building b = upgrading(0, 100);
		b.config = kaserne(true);
		b.removeRequirementList = new BaseRequirement[] {
			new PlayerAttributeReq { paType = (int)PlayerAttribute.CRYSTAL, value = 99 },
			new PlayerAttributeReq { paType = (int)PlayerAttribute.LEVEL, value = level } };
		BuildingTag t = tag(place(b));
		Assert.Equal(level + StringConstants.LEVEL_REMOVE, t.levelLabel.text);
		Assert.Equal(new Color(red, green, 0f), t.levelLabel.color);
	}

	// The level-up icon and the tag's small level agree: green and tweening when the upgrade is allowed, yellow and still
	// when only resources are short, hidden (white) with no free worker, a level too low or on a new building.
	[Theory]
	[InlineData(5, 800, 600, 1, false, "green")]
	[InlineData(5, 801, 600, 1, false, "yellow")]
	[InlineData(5, 800, 601, 1, false, "yellow")]
	[InlineData(5, 800, 600, 0, false, "hidden")]
	[InlineData(6, 800, 600, 1, false, "hidden")]
	[InlineData(5, 800, 600, 1, true, "hidden")]
	public void levelUpIconAndSmallLevelShowWhetherAnUpgradeCanStart(int level, int crystal, int gas, int scvFree, bool newBuilding, string shown)
	{
		// The free-worker count is set on the shared player before placing the building. Each case
		// varies one input from the player's exact values (level 5, 800 crystal, 600 gas): meeting
		// a requirement exactly counts as enough, and one unit more is short.
		DataStore.currentPlayer.scvFree = scvFree;
		Building b = upgrading(0, 100);
		b.status = (int)BuildingStatus.NORMAL;
		b.levelUpRequirementList = new BaseRequirement[] {
			new PlayerAttributeReq { paType = (int)PlayerAttribute.LEVEL, value = level },
			new PlayerAttributeReq { paType = (int)PlayerAttribute.CRYSTAL, value = crystal },
			new PlayerAttributeReq { paType = (int)PlayerAttribute.GAS, value = gas } };
		ManorBuildingServlet mbs = place(b);
		mbs.newBuilding = newBuilding;
		BuildingLvUpIcon icon = BuildingLvUpIcon.CreateLvUpIcon(mbs);
		// checkStatus is called directly, so the icon's state is read without running a frame.
		icon.checkStatus();
		// Hidden maps to white, because the tag's small level colour is still compared when the
		// icon is hidden.
		Color colour = shown == "green" ? Color.green : shown == "yellow" ? Color.yellow : Color.white;
		Assert.Equal(shown != "hidden", icon.levelupSprite.gameObject.activeSelf);
		if (shown != "hidden")
		{
			Assert.Equal(colour, icon.levelupSprite.color);
			Assert.Equal(shown == "green", icon.levelupSprite.GetComponent<TweenPosition>().enabled);
		}
		Assert.Equal(colour, tag(mbs).smallLevelLabel.color);
	}

	[Fact]
	public void havestDropsAndShrinksTheModelLightsUpAndHides()
	{
		BuildingResource res = ResourceManager.createGameObjectFromPrefab("BuildingResource").GetComponent<BuildingResource>();
		res.show();
		TestGame.frames(2);
		Assert.True(res.isShown);
		// The expectations fit a straight fall from y 6 at 6 units a second and a shrink from
		// scale 1 at 2 a second. At 0.25 s that gives 4.5 and 0.5; at 0.49 s it gives 3.06 and
		// 0.02.
		Assert.InRange(res.model.transform.localPosition.y, 5.5f, 6.5f);
		res.havest();
		TestGame.frames(1, 0.25f);
		Assert.Equal(4.5f, res.model.transform.localPosition.y);
		Assert.Equal(0.5f, res.transform.localScale.x);
		TestGame.frames(1, 0.24f);
		Assert.InRange(res.model.transform.localPosition.y, 3f, 3.1f);
		Assert.InRange(res.transform.localScale.x, 0f, 0.05f);
		ParticleSystem light = res.GetComponentInChildren<ParticleSystem>();
		Assert.True(light.isPlaying);
		// The model is still active 0.25 + 0.24 + 2.5 = 2.99 s after havest. It is expected to be
		// gone, with isShown false, by 3.09 s.
		TestGame.frames(1, 2.5f);
		Assert.True(res.model.activeSelf);
		TestGame.frames(1, 0.1f);
		Assert.False(res.model.activeSelf || res.isShown);
		// the light is made once and played again on the next havest
		light.Stop();
		// The light is stopped by hand, so isPlaying afterwards shows that havest restarts it.
		// Assert.Same shows that no second particle system was made.
		res.havest();
		Assert.Same(light, res.GetComponentInChildren<ParticleSystem>());
		Assert.True(light.isPlaying);
	}
}
