/*
 * Checks unit models and the chest, super mech, icon and camera components built inside a test
 * game. unit instantiates a prefab and returns its UnitServlet. playing names a playing animation
 * state, and prop reads a property of a renderer's first shared material. chest resets a
 * ChestDepot with one loot result, active counts active objects that carry a component, and sound
 * tells whether a UI source plays a clip. Frames last 0.05 s unless a test passes another step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class UnitsTests : IDisposable
{
	public void Dispose()
	{
		TestGame.stop();
	}

	static UnitServlet unit(string prefab)
	{
		return ResourceManager.createGameObjectFromPrefab(prefab).GetComponent<UnitServlet>();
	}

	static string playing(UnitServlet u)
	{
		// Returns the first playing state in the Animation's order, or null when none plays.
		return u.m_animation.Cast<AnimationState>().Select(s => s.name).FirstOrDefault(u.m_animation.IsPlaying);
	}

	static T prop<T>(Renderer r, string name)
	{
		// The cast throws when the property holds another type.
		return (T)r.shared[0].properties[name];
	}

	[Fact]
	public void unitPosesTintsStacksMaterialsAndBuilds()
	{
		TestGame.start();
		UnitServlet u = unit("ZSpineCrawler");
		Renderer r = u.m_model.GetComponent<Renderer>();
		// From one playPose the unit shows idle at frame 1, attack at 26, nothing at 66 and attack
		// again at 111.
		u.playPose();
		TestGame.frames(1);
		Assert.Equal("idle", playing(u));
		TestGame.frames(25);
		Assert.Equal("attack", playing(u));
		TestGame.frames(40);
		Assert.Null(playing(u));
		TestGame.frames(45);
		Assert.Equal("attack", playing(u));

		// 0xFF8000 splits into red 1, green 128/255 and blue 0 on every material.
		u.changeColor(0xFF8000);
		Material[] org = r.materials;
		Assert.All(org, m => Assert.True((Color)m.properties["_NewColor"] == new Color(1, 128 / 255f, 0)));
		// Colour 5 adds RedMechMaterial after the two originals, and addMaterial(null) brings back
		// the snapshot.
		u.setUnitColor(5);
		Assert.Equal(new[] { null, null, "RedMechMaterial" }, r.shared.Select(m => m.name));
		u.addMaterial(null);
		Assert.Equal(org, r.shared);

		// With these arguments _Phase is 0.5 after 11 frames and 1 after 66 with _Color (0.5,
		// 0.75, 1). It is back at 0 twenty frames later.
		u.startBuildingAnimation(2, 3);
		TestGame.frames(11);
		Assert.Equal(0.5f, prop<float>(r, "_Phase"), 3);
		TestGame.frames(55);
		Assert.Equal(1f, prop<float>(r, "_Phase"));
		Assert.True(prop<Color>(r, "_Color") == new Color(0.5f, 0.75f, 1));
		TestGame.frames(10);
		Assert.InRange(prop<float>(r, "_Phase"), 0.1f, 0.9f);
		TestGame.frames(10);
		Assert.Equal(0f, prop<float>(r, "_Phase"));

		Transform cam = GameRoot.mainCamera.transform;
		// A unit ten units straight ahead of the camera maps to the UI origin.
		u.transform.position = cam.position + cam.forward * 10;
		Assert.True(((Vector3)u.getPositionOnUI()).magnitude < 0.01f);

		GameObject step = new GameObject("step");
		step.AddComponent<FootStep>();
		step.transform.parent = u.transform;
		u.showFootstep(false);
		u.showFootstep(true);
		Assert.True(step.activeSelf);
	}

	[Theory]
	[InlineData("Xiniu", "idle")]
	[InlineData("Zhuiliezhe", "idle")]
	[InlineData("Zibaobing", "attack")]
	public void attackersIgnoreIdleWhileAttacking(string prefab, string after)
	{
		TestGame.start();
		UnitServlet u = unit(prefab);
		// Idle is ignored during an attack. After 30 frames Zibaobing still attacks while the
		// others are idle, and stopAnimation lets idle play at once.
		u.unitActionAttack();
		u.unitActionIdle();
		Assert.Equal("attack", playing(u));
		TestGame.frames(30);
		Assert.Equal(after, playing(u));
		u.stopAnimation();
		u.unitActionIdle();
		Assert.Equal("idle", playing(u));
	}

	[Fact]
	public void zibaobingAttacksOnceThenIdles()
	{
		TestGame.start();
		UnitServlet u = unit("Zibaobing");
		u.unitActionAttack();
		// A single 20.5 s frame is enough for Zibaobing's one attack to end.
		TestGame.frames(1, 20.5f);
		Assert.Equal("idle", playing(u));
	}

	[Theory]
	[InlineData("idle,attack", "idle attack idle")]
	[InlineData("idle", "idle idle idle")]
	public void nextPoseWrapsAndSkipsMissingClips(string clips, string poses)
	{
		TestGame.start();
		UnitServlet u = unit("ZSpineCrawler");
		// Without an attack clip, the pose after idle is idle again. Samples are taken at frames
		// 10, 110 and 210.
		u.m_animation.clips = clips.Split(',');
		u.playPose();
		string seen = null;
		for (int i = 0; i < 3; i++) {
			TestGame.frames(i == 0 ? 10 : 100);
			seen = seen == null ? playing(u) : seen + " " + playing(u);
		}
		Assert.Equal(poses, seen);
	}

	[Fact]
	public void scaleIsAbsoluteAndTheMaterialSnapshotIsShared()
	{
		TestGame.start();
		UnitServlet u = unit("ZSpineCrawler");
		Vector3 scale = u.m_model.transform.localScale;
		// Scale is applied to the original scale, so 2 then 3 gives 3×, and the radius becomes 6
		// here.
		u.changeScale(2);
		u.changeScale(3);
		Assert.Equal(scale * 3, u.m_model.transform.localScale);
		Assert.Equal(6f, u.radius);

		Renderer r = u.m_model.GetComponent<Renderer>();
		Material[] org = r.materials;
		// Building material puts one shared material in every slot.
		u.changeBuildingMaterial(true);
		Assert.Single(r.shared.Distinct());
		u.addMaterial(null);
		Assert.Equal(org, r.shared);
		u.addRedMaterial(true);
		u.addOrangeMaterial(true);
		// Red and orange each add one material to the two originals, giving four.
		Assert.Equal(4, r.shared.Length);
		u.changeMaterial(null);
		Assert.Equal(org, r.shared);
	}

	[Fact]
	public void openEndedBuildWaitsForCompletion()
	{
		TestGame.start();
		UnitServlet u = unit("ZSpineCrawler");
		Renderer r = u.m_model.GetComponent<Renderer>();
		u.startBuildingAnimation(1, -1);
		TestGame.frames(100);
		Assert.Equal(1f, prop<float>(r, "_Phase"));
		Assert.True(prop<Color>(r, "_Color") == new Color(0, 1, 1));
		u.completeBuildAnimation();
		TestGame.frames(5);
		Assert.Equal(0.5f, prop<Color>(r, "_Color").r, 3);
		TestGame.frames(20);
		Assert.Equal(0, u.buildingAnimationStep);
	}

	static ChestDepot chest(Material79 plan, params Mech[] mechs)
	{
		// The plan's config is set to a type 1 material named Plan with the Yemao prefab before
		// reset.
		ChestDepot depot = ResourceManager.createGameObjectFromPrefab("ChestDepot").GetComponent<ChestDepot>();
		plan.config = new MaterialConfig { name = "Plan", type = 1, prefab = "Yemao" };
		LootResult loot = new LootResult { materialLootResult = new[] { plan }, mechLootResult = mechs };
		depot.reset(true, new Result { objects = new object[] { loot } });
		return depot;
	}

	static int active<T>() where T : Component
	{
		return EngineLoop.objects.Count(g => g.activeInHierarchy && g.GetComponent<T>() != null);
	}

	// the UI source at index plays clip
	static bool sound(int index, AudioClip clip)
	{
		// Index 0 is UIAudioSource1. A null clip never counts as playing.
		AudioSource s = GameRoot.mainCamera.transform.Find("UIAudioSource" + (index + 1)).GetComponent<AudioSource>();
		return s.clip == clip && clip != null && s.playing;
	}

	[Fact]
	public void chestShowChargesBurstsAndShowsEachLoot()
	{
		TestGame.start();
		// this seed shuffles the mech with no main body last, after the two that show
		UnityEngine.Random.generator = new System.Random(2);
		ChestDepot depot = chest(new Material79 { count = 6, critMultiple = 3 },
			new Mech { name = "Yemao", generation = 1, accessoryList = new[] { new Accessory { config = new AccessoryConfig { prefab = "Yemao" } } } },
			new Mech { name = "no main body, skipped" });
		ShowChestUI ui = depot.showChestUI;
		TestGame.frames(20);
		// With count 6 and crit 3, after 20 frames the light is 1 + 7/3 and the spin speed is 1 +
		// 5/3.
		Assert.Equal(1 + 7 / 3f, depot.pointLight.intensity, 2);
		Assert.Equal(1 + 5 / 3f, depot.rotation.animation["Rotate360"].speed, 2);
		TestGame.frames(50);
		Assert.Equal(7, active<BlueprintFrame>());
		// The seeded order decides which of the two loots shows first, so each pass checks
		// whichever is on screen. A click moves on to the next loot.
		for (int i = 0; i < 2; i++) {
			TestGame.runUntil(() => ui.clickWait.gameObject.activeSelf);
			if (ui.mechName.text == "Yemao") {
				Assert.Equal(StringConstants.BUILDED_COMPLELET, ui.mechAmount.text);
				Assert.False(ui.critical.gameObject.activeSelf);
				Assert.Equal(2, active<Yemao>());
				Assert.True(depot.mechBuild.isPlaying);
				Assert.True(sound(0, GameRoot.cameraSound.mechBuild));
			} else {
				Assert.Equal("[00ffff]Plan[-]", ui.mechName.text);
				Assert.Equal("×6", ui.mechAmount.text);
				Assert.True(ui.critical.gameObject.activeSelf);
				Assert.True(sound(1, GameRoot.cameraSound.collectCrystal) && sound(2, GameRoot.cameraSound.skillCast));
			}
			UserInput.click(ui.gameObject);
			TestGame.frames(1);
		}
		TestGame.runUntil(() => depot.showOver);
		Assert.False(ui.mechBack.gameObject.activeSelf);
	}

	[Fact]
	public void chestPartsCountInTiersAndCritAfterTheBase()
	{
		TestGame.start();
		// 20 / 4 = 5 is the base, so ×5 shows no crit flag and ×6 does. Colour and font size
		// change with the tier: 9 is green at 35, 10 to 19 orange at 43, and 20 yellow at 55.
		ShowChestUI ui = chest(new Material79 { count = 20, critMultiple = 4 }).showChestUI;
		TestGame.runUntil(() => ui.mechAmount.text == "×5");
		Assert.False(ui.critical.gameObject.activeSelf);
		TestGame.runUntil(() => ui.mechAmount.text == "×6");
		Assert.True(ui.critical.gameObject.activeSelf);
		foreach (var (n, color, size) in new[] { (9, Color.green, 35), (10, new Color(1, 0.5f, 0), 43), (19, new Color(1, 0.5f, 0), 43), (20, Color.yellow, 55) }) {
			TestGame.runUntil(() => ui.mechAmount.text == "×" + n);
			Assert.Equal((color, size), (ui.mechAmount.color, ui.mechAmount.fontSize));
		}
	}

	[Fact]
	public void superMechInfoPlacesLabelsAndSelectsAPart()
	{
		TestGame.start();
		ManorManager.getInstance().openMechDepot();
		string[] parts = { "AC_MMB_SUPER_MECH", "AC_WEAPON_SUPER_MECH_CANNON", "AC_WEAPON_SUPER_MECH_MISSILE", "AC_WEAPON_SUPER_MECH_DRONE_LEFT", "AC_WEAPON_SUPER_MECH_DRONE_RIGHT" };
		// Part i gets level i and type i, and each part is mapped to its own model so a label can
		// select it.
		Accessory[] accs = parts.Select((l, i) => new Accessory { level = i, config = new AccessoryConfig { label = l, type = i, name = "P" + i } }).ToArray();
		UnitServlet[] models = accs.Select(a => unit("Yemao_1")).ToArray();
		for (int i = 0; i < 5; i++)
			MechDepot.instance.accessoryModels[accs[i]] = new List<UnitServlet> { models[i] };
		WeaponInfo weapon = UIUtil.createComponentUI("WeaponInfo") as WeaponInfo;
		// WeaponInfo starts invisible, so its alpha shows whether a tap revealed it.
		weapon.GetComponent<UIWidget>().alpha = 0;
		SuperMechInfo info = UIUtil.createComponentUI("SuperMechInfo") as SuperMechInfo;
		info.init(new Mech { name = "Titan", accessoryList = accs });
		TestGame.frames(1);
		SuperMechLabel[] labels = info.GetComponentsInChildren<SuperMechLabel>();
		// The labels' expected x and y positions are listed in child order.
		Assert.Equal(new double[] { 338, -338, 338, 390, -338 }, labels.Select(l => Math.Round(l.transform.localPosition.x)));
		Assert.Equal(new double[] { -170, -170, 170, 0, 170 }, labels.Select(l => Math.Round(l.transform.localPosition.y)));
		Assert.Equal(1.2f, labels[0].back.transform.localScale.x);
		Assert.Equal("Lv.1", labels[1].level.text);

		// Tapping part 1 shows its name, hides SuperMechInfo and moves the view. While the info
		// stays closed, a further tap changes nothing.
		UserInput.tap(labels[1].gameObject);
		TestGame.frames(1);
		Assert.Equal((1f, "[ffffff]P1[-]"), (weapon.GetComponent<UIWidget>().alpha, weapon.nameLabel.text));
		Assert.Equal((false, 0f), (info.opened, info.GetComponent<UIWidget>().alpha));
		Assert.Equal("idle", playing(models[1]));
		Assert.Equal(new Vector3(5.5f, 12, -16), MechDepot.instance.viewSuperMechPosition);
		UserInput.tap(labels[0].gameObject);
		Assert.Equal("[ffffff]P1[-]", weapon.nameLabel.text);

		// Reopened, a tap on the body shows the mech name, puts part 1 back to stand and plays
		// idle on the body.
		info.open();
		UserInput.tap(labels[0].gameObject);
		TestGame.frames(1);
		Assert.Equal("Titan", weapon.nameLabel.text);
		Assert.Equal("stand", playing(models[1]));
		Assert.Equal("idle", playing(models[0]));

		// Back destroys both panels but keeps the depot.
		UserInput.click(info.transform.Find("Back").gameObject);
		TestGame.frames(1);
		Assert.True(info == null && WeaponInfo.instance == null);
		Assert.NotNull(MechDepot.instance);
	}

	[Theory]
	[InlineData(MechAccPosStatus.ACC_LACK, false, false, null)]
	[InlineData(MechAccPosStatus.EQUIPED, true, false, null)]
	[InlineData(MechAccPosStatus.HAVE_ACC_TO_EQUIP, false, true, "green")]
	[InlineData(MechAccPosStatus.COMPOSE_ABLE_TO_EQUIP, false, true, "green")]
	[InlineData(MechAccPosStatus.HAVE_ACC_LEVEL_NOT_ENOUGH, false, true, "white")]
	[InlineData(MechAccPosStatus.COMPOSE_ABLE_LEVEL_NOT_ENOUGH, false, true, "white")]
	public void tinyAccessoryIconShowsItsSlot(MechAccPosStatus status, bool portrait, bool add, string color)
	{
		TestGame.start();
		// Only EQUIPED shows the portrait and ACC_LACK shows neither. The others show the add
		// icon, green when the part can be equipped and white when the level is too low.
		TinyAccessoryIcon icon = TinyAccessoryIcon.createTinyAccessoryIcon("laser", status, GameRoot.uiAnchor);
		Assert.Equal((portrait, add, "laser"), (icon.proprait.enabled, icon.addIcon.enabled, icon.proprait.spriteName));
		if (color != null)
			Assert.Equal(color == "green" ? Color.green : Color.white, icon.addIcon.color);
	}

	[Theory]
	[InlineData("Yemao_1", 2, true, "heroFrame_2")]
	[InlineData(null, -1, false, null)]
	public void tinyHeroIconShowsPortraitAndFrame(string prefab, int color, bool portrait, string frame)
	{
		TestGame.start();
		// A null prefab with colour -1 gives no portrait and no frame. Colour 2 gives heroFrame_2.
		TinyHeroIcon icon = TinyHeroIcon.createTinyHeroIcon(prefab, color, GameRoot.uiAnchor);
		Assert.Equal(portrait, icon.proprait.enabled);
		Assert.Equal(frame, icon.GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void tuJianListsNineAndItsCopyClosesByTheBackground()
	{
		TestGame.start();
		TuJian tj = UIUtil.createComponentUI("TuJian", null, true) as TuJian;
		// The grid holds hi0 to hi8. create opens a copy named TuJian->tj, and a click on the
		// background closes only that copy.
		Assert.Equal(Enumerable.Range(0, 9).Select(i => "hi" + i), tj.uiGrid.GetChildList().Select(t => t.name));
		UserInput.click(tj.transform.Find("create").gameObject);
		TestGame.frames(1);
		TuJian copy = GameRoot.uiAnchor.transform.Find("TuJian->tj").GetComponent<TuJian>();
		Assert.Equal("TuJian->tj", copy.ul.text);
		UserInput.click(GameRoot.uibg);
		TestGame.frames(1);
		Assert.True(copy == null && tj != null);
	}

	[Fact]
	public void tapPlayCrossFadesARandomClipInALoop()
	{
		TestGame.start();
		GameObject go = ResourceManager.createGameObjectFromPrefab("TapPlay");
		Animation an = go.GetComponentInChildren<Animation>();
		HashSet<string> seen = new HashSet<string>();
		for (int i = 0; i < 30; i++) {
			UserInput.tap(go);
			TestGame.frames(40);
			// Exactly one clip plays after each tap, and 30 taps must reach all three.
			seen.Add(an.Cast<AnimationState>().Where(s => an.IsPlaying(s.name)).Select(s => s.name).Single());
		}
		Assert.Equal(3, seen.Count);
	}

	[Fact]
	public void dropIconFlyCamAndSelfRotation()
	{
		DropIcon icon = new GameObject("Yemao").AddComponent<DropIcon>();
		string log = "";
		icon.onLongPressDown = n => log += "down " + n;
		icon.onLongPressUp = n => log += " up " + n;
		SelfRotation spin = new GameObject("spin").AddComponent<SelfRotation>();
		spin.speed = 90;
		// Five frames of 0.1 s at 90 degrees per second give 45 degrees.
		TestGame.frames(5, 0.1f);
		UserInput.press(icon.gameObject, true);
		UserInput.press(icon.gameObject, false);
		Assert.Equal("down Yemao up Yemao", log);
		Assert.Equal(45f, spin.transform.localEulerAngles.z, 2);

		Transform path = new GameObject("path").transform;
		// Waypoints are made from the first three points. The fourth repeats the first, so the
		// camera must loop back.
		Vector3[] points = { new Vector3(0, 0, 50), new Vector3(50, 0, 0), new Vector3(0, 0, -50), new Vector3(0, 0, 50) };
		for (int i = 0; i < 3; i++) {
			Transform p = new GameObject("p").transform;
			p.parent = path;
			p.position = points[i];
		}
		path.gameObject.AddComponent<WaypointCam>();
		FlyCam cam = new GameObject("cam").AddComponent<FlyCam>();
		cam.rotateSpeed = 20;
		foreach (Vector3 p in points)
			TestGame.runUntil(() => (cam.transform.position - p).magnitude < 10.5f);
	}
}
