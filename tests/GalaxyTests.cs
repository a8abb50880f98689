/*
 * Tests the galaxy map and the stellar view. They cover laying out solar systems with link lines,
 * gates and their jump-status tags, rebel and free planets, cargo and player ships, and returning
 * to the manor. Test systems come from solar(), which also registers each one in DataStore. layOut
 * puts a GalaxyServlet under the manor manager and initializes it with the given systems. Labels
 * that servlets place on the star screen are found with onStarScreen, and Dispose stops the game
 * after each test.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GalaxyTests : IDisposable
{
	/// <summary>
	/// Indexed by the text column of the gate theory: 0 is an empty status, 1 means the system can
	/// be jumped to and 2 means it can be attacked.
	/// </summary>
	static readonly string[] statusTexts = { "", StringConstants.JUMP_STATUS_CAN_JUMP, StringConstants.JUMP_STATUS_CAN_ATTACK };

	public void Dispose()
	{
		TestGame.stop();
	}

	// Kept in DataStore as the server's objects are, so a reply naming its id refreshes this Solar.
	static Solar solar(int id, string prefab, float x, params Solar[] neighbours)
	{
		// Every system sits at y 10 with the given x. Neighbours are linked one way only, so
		// callers add the reverse links themselves.
		Solar s = new Solar { id = id, name = "S" + id, stellarPrefab = prefab, x = x, y = 10, solarList = new List<Solar>(neighbours) };
		DataStore.setInstanceToDataStore("Solar", id, s);
		return s;
	}

	static GalaxyServlet layOut(params Solar[] list)
	{
		GameObject go = new GameObject("Galaxy");
		go.transform.parent = ManorManager.getInstance().transform;
		GalaxyServlet galaxy = go.AddComponent<GalaxyServlet>();
		galaxy.init(list);
		return galaxy;
	}

	static List<T> onStarScreen<T>() where T : Component
	{
		// Collects components of type T from direct children of the star screen only, skipping
		// children that lack one. The order follows the hierarchy.
		List<T> found = new List<T>();
		for (int i = 0; i < GameRoot.starScreen.transform.childCount; i++)
			found.Add(GameRoot.starScreen.transform.GetChild(i).GetComponent<T>());
		found.RemoveAll(c => c == null);
		return found;
	}

	static string infoTip()
	{
		// Returns null when there is no InfoTip child, so tests can tell no tip apart from an
		// empty one.
		Transform tip = GameRoot.tipRoot.transform.Find("InfoTip");
		return tip == null ? null : tip.GetComponent<UILabel>().text;
	}

	static PlanetServlet planet(bool hasCampaign)
	{
		// Creates planet P_1 from the Planet prefab. setCampaign makes it a rebel planet or a free
		// one, and one frame passes before tests inspect it.
		PlanetServlet ps = ResourceManager.createGameObjectFromPrefab("Planet").AddComponent<PlanetServlet>();
		ps.init(new Planet { label = "P_1" });
		ps.setCampaign(hasCampaign);
		TestGame.frames(1);
		return ps;
	}

	static void assertViewing(Transform star)
	{
		// Viewing a system means the universe is in stellar status with the camera 30 units from
		// the star, checked to 3 decimals.
		Assert.Equal(Universe.STATUS_STELLAR, Universe.getInstance().status);
		Assert.Equal(30f, (Universe.getInstance().cameraTr.position - star.position).magnitude, 3);
	}

	[Fact]
	public void galaxyLaysOutSystemsAndOneLinePerNeighbourPair()
	{
		TestGame.start("data/galaxy.json");
		// Links a-b and a-c are given on both sides, which makes two neighbour pairs. The layout
		// draws one line per pair, so there are two lines, not four.
		Solar a = solar(1, "Stellar", 0), b = solar(2, "Stellar", 100, a), c = solar(3, "Stellar", 200, a);
		a.solarList.AddRange(new[] { b, c });
		GalaxyServlet galaxy = layOut(a, b, c);
		Assert.Equal(3, galaxy.stellarList.Count);
		foreach (Solar s in new[] { a, b, c })
		{
			Assert.Equal(new Vector3(s.x, 10, s.z), galaxy.solarMap[s].transform.localPosition);
			Assert.InRange(s.z, 0, 120);
			Assert.Same(s, galaxy.solarMap[s].star);
		}
		LineRenderer[] lines = galaxy.GetComponentsInChildren<LineRenderer>();
		Assert.Equal(2, lines.Length);
		// changeAlpha(0.5) sets both the start and end width of every line to 1.5.
		galaxy.changeAlpha(0.5f);
		Assert.All(lines, l => Assert.Equal(new[] { 1.5f, 1.5f }, new[] { l.startWidth, l.endWidth }));

		// After reset with the same systems and one frame, there are still exactly three servlets
		// and two lines, mapped to the same Solar objects.
		galaxy.reset(new[] { a, b, c });
		TestGame.frames(1);
		Assert.Equal(3, galaxy.GetComponentsInChildren<StellarServlet>().Length);
		Assert.Equal(2, galaxy.GetComponentsInChildren<LineRenderer>().Length);
		Assert.Same(a, galaxy.solarMap[a].star);
	}

	[Fact]
	public void aSystemWithoutItsPrefabGetsItsLineButNoServlet()
	{
		TestGame.start("data/galaxy.json");
		// b names a prefab that does not exist, so it gets no servlet and no map entry, but the
		// a-b link still draws its one line.
		Solar a = solar(1, "Stellar", 0), b = solar(2, "NoSuchStellar", 100, a);
		a.solarList.Add(b);
		GalaxyServlet galaxy = layOut(a, b);
		Assert.Single(galaxy.stellarList);
		Assert.False(galaxy.solarMap.ContainsKey(b));
		Assert.Single(galaxy.GetComponentsInChildren<LineRenderer>());
	}

	[Fact]
	public void aTapOnASystemOpensIt()
	{
		TestGame.start("data/galaxy.json");
		GalaxyServlet galaxy = layOut(solar(1, "Stellar", 40));
		UserInput.tap(galaxy.stellarList[0].gameObject);
		assertViewing(galaxy.stellarList[0].transform);
	}

	[Theory]
	[InlineData(false, true, true, SolarJumpStatus.CAN_JUMP, 1)]
	[InlineData(false, true, false, SolarJumpStatus.CAN_ATTACK, 2)]
	[InlineData(true, false, true, SolarJumpStatus.HOST, 0)]
	[InlineData(false, false, true, SolarJumpStatus.FAR, 0)]
	public void aGateShowsTheJumpStatusOfItsSystem(bool playerThere, bool playerNextDoor, bool sameCamp, SolarJumpStatus status, int text)
	{
		// Here neighbours there, and the gate is for there. The player next door with the same
		// camp gives CAN_JUMP, and with another camp gives CAN_ATTACK. The player in the gate's
		// own system gives HOST, and in neither system gives FAR. HOST and FAR both show an empty
		// status.
		TestGame.start("data/galaxy.json");
		Camp ours = new Camp();
		Solar here = solar(1, "Stellar", 0), there = solar(2, "Stellar", 100, here);
		here.solarList.Add(there);
		here.hostPlayerStay = playerNextDoor;
		there.hostPlayerStay = playerThere;
		here.camp = ours;
		there.camp = sameCamp ? ours : new Camp();
		new GameObject("Gate").AddComponent<GateServlet>().init(there);
		Assert.Equal(status, there.getJumpStatus());
		StellarTag tag = onStarScreen<StellarTag>()[0];
		Assert.Equal("S2", tag.nameLabel.text);
		Assert.Equal(statusTexts[text], tag.statusLabel.text);
	}

	[Fact]
	public void aTapOnAGateJumpsToItsSystem()
	{
		TestGame.start("data/galaxy.json");
		Solar a = solar(1, "Stellar", 0), b = solar(2, "Stellar", 100, a);
		a.solarList.Add(b);
		// The player stays in a, so b is one jump away. The tag for b's gate starts hidden and
		// shows once b is being viewed.
		a.hostPlayerStay = true;
		GalaxyServlet galaxy = layOut(a, b);
		GameObject gate = new GameObject("Gate");
		gate.AddComponent<GateServlet>().init(b);
		TestGame.frames(1);
		StellarTag tag = onStarScreen<StellarTag>()[0];
		Assert.False(tag.gameObject.activeSelf);
		UserInput.tap(gate);
		// The jump waits for a server reply that renames b to B. The reply reaches this object
		// through the DataStore entry made by solar.
		TestGame.runUntil(() => b.name == "B");
		assertViewing(galaxy.solarMap[b].transform);
		TestGame.frames(1);
		Assert.True(tag.gameObject.activeSelf);
	}

	[Fact]
	public void aRebelPlanetShowsItsRebelsAndATapAsksForTheirInfo()
	{
		TestGame.start("data/galaxy.json");
		PlanetServlet ps = planet(true);
		Assert.True(ps.transform.Find("RedQuad").gameObject.activeSelf);
		Assert.False(ps.transform.Find("GreenQuad").gameObject.activeSelf);
		PlayerShipTag tag = onStarScreen<PlayerShipTag>()[0];
		// The name c in red, a line break, the attribute name at index 0 and then b, all read from
		// the player's star war data for P_1.
		Assert.Equal("[ff0000]c[-] \n" + StringConstants.PLAYER_ATTRIBUTE_NAME[0] + "b", tag.nameLabel.text);
		Assert.False(tag.gameObject.activeSelf);
		UserInput.tap(ps.gameObject);
		// A tap records the planet label as the one asked about and shows the tag. The server's
		// reply then appears in the InfoTip.
		Assert.Equal("P_1", GameManager.getInstance().rebelPlanetLabel);
		TestGame.frames(1);
		Assert.True(tag.gameObject.activeSelf);
		TestGame.runUntil(() => infoTip() == "12,Rebel Lord,Rebel Base");
		// The tag follows the planet: it hides when the planet is deactivated and is destroyed one
		// frame after the planet. Unity's == null reports destroyed objects as null.
		ps.gameObject.SetActive(false);
		Assert.False(tag.gameObject.activeSelf);
		UnityEngine.Object.Destroy(ps.gameObject);
		TestGame.frames(1);
		Assert.True(tag == null);
	}

	[Fact]
	public void aFreePlanetShowsGreenAndAsksNothing()
	{
		TestGame.start("data/galaxy.json");
		PlanetServlet ps = planet(false);
		Assert.True(ps.transform.Find("GreenQuad").gameObject.activeSelf);
		Assert.False(ps.transform.Find("RedQuad").gameObject.activeSelf);
		// A tap on a free planet leaves the view as it is. Waiting a real second gives any reply
		// time to arrive, yet no label is recorded and no tip appears.
		UserInput.tap(ps.gameObject);
		Assert.Equal(Universe.STATUS_STELLAR, Universe.getInstance().status);
		DateTime end = DateTime.Now.AddSeconds(1);
		TestGame.runUntil(() => DateTime.Now > end);
		Assert.Null(GameManager.getInstance().rebelPlanetLabel);
		Assert.Null(infoTip());
		Assert.False(onStarScreen<PlayerShipTag>()[0].gameObject.activeSelf);
	}

	// null: the player has no star war data
	[Theory]
	[InlineData("{\"P_1\":\"c\"}")]
	[InlineData("{\"P_1\":\"b,\"}")]
	[InlineData("{\"P_2\":\"a,b,c\"}")]
	[InlineData(null)]
	public void aRebelLabelWithoutNameAndHeadlineFallsBack(string rebelsInfo)
	{
		TestGame.start("data/galaxy.json");
		if (rebelsInfo == null)
			DataStore.currentPlayer.starWarData = null;
		else
			DataStore.currentPlayer.starWarData.rebelsInfo = rebelsInfo;
		// A single value, an empty second part or no entry for P_1 all fall back to the rebel
		// planet text. With star war data present the label still ends with a space and a line
		// break, and without it the label ends after the closing tag.
		planet(true);
		Assert.Equal("[ff0000]" + StringConstants.REBEL_PLANET + "[-]" + (rebelsInfo == null ? "" : " \n"), onStarScreen<PlayerShipTag>()[0].nameLabel.text);
	}

	[Theory]
	[InlineData(0.5)]
	[InlineData(0.0)]
	[InlineData(1.0)]
	public void aCargoShipFliesItsRouteByServerTimeAndATapShowsIt(double done)
	{
		TestGame.start("data/galaxy.json");
		// The ship left a fraction done of a 7,200,000 ms trip ago and arrives after the rest, so
		// after one frame it sits that fraction of the way to (10,0,20). At 0.5 that is x 5 and z
		// 10, with y between 0.5 and 1.3.
		double now = GameManager.getInstance().serverTime, trip = 7200000;
		GameObject go = new GameObject("CargoShip");
		CargoShip ship = new CargoShip { deportTime = now - done * trip, arriveTime = now + (1 - done) * trip };
		go.AddComponent<CargoShipServlet>().init(ship, Vector3.zero, new Vector3(10, 0, 20));
		TestGame.frames(1, 0);
		Assert.Equal(10 * done, go.transform.localPosition.x, 3);
		Assert.Equal(20 * done, go.transform.localPosition.z, 3);
		Assert.InRange(go.transform.localPosition.y, 0.5f, 1.3f);
		UserInput.tap(go);
		CargoShipOppoInfoUI ui = GameRoot.uiAnchor.transform.Find("CargoShipOppoInfoUI").GetComponent<CargoShipOppoInfoUI>();
		// The info screen shows the time left in seconds, which is 3,600 at done 0.5.
		Assert.Equal(StringConstants.getTime((1 - done) * trip / 1000), ui.timeLabel.text);
	}

	[Fact]
	public void shipsFlyInTheStellarViewUnderTheirLabels()
	{
		TestGame.start("data/galaxy.json");
		// Builds a minimal stellar system with one gate at x 5 and planet P_9 at z 5. The player's
		// ship is placed in it, and tapping the planet sets the ship moving away from the origin
		// over 20 frames.
		StellarSystem system = new GameObject("System").AddComponent<StellarSystem>();
		system.gates.Add(new GameObject("Gate"));
		system.gates[0].transform.position = new Vector3(5, 0, 0);
		system.Planets.Add(new GameObject("Planet").AddComponent<PlanetServlet>());
		system.Planets[0].init(new Planet { label = "P_9" });
		system.Planets[0].transform.position = new Vector3(0, 0, 5);
		GameObject own = new GameObject("Own"), starship = new GameObject("Starship"), sign = new GameObject("Sign");
		own.AddComponent<PlayerShipServlet>().init(DataStore.currentPlayer.spaceCraft, system);
		starship.AddComponent<StarshipServlet>();
		sign.transform.position = new Vector3(3, 4, 0);
		sign.AddComponent<FacingCamera>();
		UserInput.tap(system.Planets[0].gameObject);
		TestGame.frames(20);
		Assert.True(own.transform.position.magnitude > 0);
		// The starship, which has no init, is at z 0.04 after those frames.
		Assert.Equal(0.04f, starship.transform.position.z, 4);
		// The player's ship tag is named from the spacecraft in green and sits at the ship's
		// screen position from getPositionOnUI.
		PlayerShipTag tag = onStarScreen<PlayerShipTag>().Find(t => t.nameLabel.text == "[00ff00]Star Cruiser tester[-]");
		Assert.True(tag.gameObject.activeSelf);
		Assert.True(tag.transform.localPosition == (Vector3)Universe.getInstance().getPositionOnUI(own.transform.position));
		Assert.True(onStarScreen<StarshipTag>()[0].gameObject.activeSelf);
		// FacingCamera turns sign so that its forward points at the camera, within 1e-4.
		Vector3 toCamera = Universe.getInstance().cameraTr.position - sign.transform.position;
		Assert.True((sign.transform.forward - toCamera / toCamera.magnitude).magnitude < 1e-4f);
	}

	[Fact]
	public void theReturnButtonLeavesTheGalaxyForTheManor()
	{
		TestGame.start("data/galaxy.json");
		Universe universe = Universe.getInstance();
		// The camera position before any galaxy view, which the return button must restore
		// exactly.
		Vector3 manor = universe.cameraTr.position;
		GalaxyUI ui = UIUtil.createComponentUI("GalaxyUI") as GalaxyUI;
		GalaxyServlet galaxy = layOut(solar(1, "Stellar", 400));
		universe.showStar(galaxy.stellarList[0]);
		TestGame.frames(1);
		Assert.Equal(StringConstants.MANOR_GALAXY_UI_RETURN, ui.returnLabel.text);
		// Return removes the GalaxyUI, sets the universe status to 0 and puts the camera back.
		UserInput.click(ui.transform.Find("returnButton").gameObject);
		TestGame.frames(1);
		Assert.Null(GameRoot.uiAnchor.transform.Find("GalaxyUI"));
		Assert.Equal(0, universe.status);
		Assert.True(manor == universe.cameraTr.position);
	}

	[Fact]
	public void solarsMarkEachLinkOnBothSidesUntilReset()
	{
		// Only listed neighbours can be marked: a-c is never linked and stranger is not a
		// neighbour. linked marks both sides, but resetRelation clears only a's marks, so b still
		// reports a.
		Solar a = new Solar(), b = new Solar(), c = new Solar(), stranger = new Solar();
		a.solarList = new List<Solar> { b, c };
		b.solarList = new List<Solar> { a };
		c.solarList = new List<Solar> { a };
		a.linked(b);
		Assert.True(a.isLinked(b));
		Assert.True(b.isLinked(a));
		Assert.False(a.isLinked(c));
		Assert.False(a.isLinked(stranger));
		a.resetRelation();
		Assert.False(a.isLinked(b));
		Assert.True(b.isLinked(a));
	}
}
