/*
 * Drives the crafting panel and the store icon with simulated clicks on a game loaded from
 * data/compound.json, then checks their labels, tips and effects. Each test starts a fresh game
 * through openPanel or storeIcon. xUnit builds a new instance for each test and disposes it
 * afterwards, so Dispose stops the game once per test. After a click, tests wait for the panel to
 * update with TestGame.runUntil before asserting, and TestGame.frames(1) lets one more frame pass
 * where later checks need it. Tips are read back as the texts of labels under GameRoot.tipRoot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CompoundTests : IDisposable
{
	/// <summary>
	/// Loot table settings for storeIcon with two rule items: one with colour 2 and amount 1, and
	/// one with no colour and amount 500. The store test expects them rendered as a colour tag, the
	/// name, X and the amount.
	/// </summary>
	const string loot = "<loot><item><rule Name=\"Viking\" color=\"2\" amount=\"1\"/></item><item><rule Name=\"Ore\" amount=\"500\"/></item></loot>";

	public void Dispose()
	{
		TestGame.stop();
	}

	/// <summary>
	/// Starts the game and opens the panel on one accessory label. It then waits until the recipe
	/// shows two material icons in childIconList and one breadcrumb in parentIconList. Both recipes
	/// used here, ACC_A and ACC_B, have two materials, so this wait works for either.
	/// </summary>
	static CompoundEquipmentPanel openPanel(string accLabel)
	{
		TestGame.start("data/compound.json");
		CompoundEquipmentPanel panel = UIUtil.createComponentUI("CompoundEquipmentPanel", null, true, false, null) as CompoundEquipmentPanel;
		panel.accLabel = accLabel;
		TestGame.runUntil(() => panel.childIconList.GetChildList().Count == 2 && panel.parentIconList.GetChildList().Count == 1);
		return panel;
	}

	/// <summary>
	/// The count label of the i-th material icon, which reads owned/needed, for example 3/5.
	/// </summary>
	static UILabel count(CompoundEquipmentPanel panel, int i)
	{
		return panel.childIconList.GetChild(i).GetComponent<SmallAccessoryIcon>().numLabel;
	}

	/// <summary>
	/// Texts of every label under the tip root, in hierarchy order. Tests compare the result to an
	/// exact array, so an empty list means no tip was shown.
	/// </summary>
	static List<string> tips()
	{
		return new List<UILabel>(GameRoot.tipRoot.GetComponentsInChildren<UILabel>()).ConvertAll(l => l.text);
	}

	static void clickButton(CompoundEquipmentPanel panel)
	{
		UserInput.click(panel.transform.Find("button").gameObject);
	}

	[Fact]
	public void panelFollowsARecipeToADropCampaignAndBack()
	{
		// ACC_A has its first material at 3/5, shown red, and its second at 4/2, not red. One
		// short material is enough to block the craft with the material tip.
		CompoundEquipmentPanel panel = openPanel("ACC_A");
		Assert.Equal("Laser", panel.accessoryName.text);
		Assert.Equal("3/5", count(panel, 0).text);
		Assert.Equal(Color.red, count(panel, 0).color);
		Assert.Equal("4/2", count(panel, 1).text);
		Assert.NotEqual(Color.red, count(panel, 1).color);
		AttributeIcon cost = panel.jinbiPosition.GetComponentInChildren<AttributeIcon>();
		Assert.Equal("100", cost.valueLabel.text);
		Assert.Equal(StringConstants.PLAYER_ATTRIBUTE_NAME[(int)PlayerAttribute.GOLD], cost.nameLabel.text);
		Assert.Equal(StringConstants.COMPOUND, panel.buttonLabel.text);
		clickButton(panel);
		Assert.Equal(new[] { StringConstants.MATERIAL_NOT_ENOUGH_NO_COMPOUND }, tips());

		// Clicking a material that has a drop source switches the panel to that material. Its
		// breadcrumb is appended, the recipe list empties, lootList gets one campaign, only the
		// first arrow is shown and the main button becomes Return.
		UserInput.click(panel.childIconList.GetChild(0).gameObject);
		TestGame.runUntil(() => panel.lootList.GetChildList().Count == 1);
		TestGame.frames(1);
		Assert.Equal("Ore", panel.accessoryName.text);
		Assert.Equal(2, panel.parentIconList.GetChildList().Count);
		Assert.Empty(panel.childIconList.GetChildList());
		Assert.Equal(new[] { true, false, false, false }, Array.ConvertAll(panel.arrowsList, a => a.activeSelf));
		Assert.Equal(StringConstants.RETURN, panel.buttonLabel.text);

		// Clicking the drop entry opens that campaign's level screen on the UI anchor. The screen
		// appears later, so the wait loop keeps whatever component it finds for the asserts.
		UserInput.click(panel.lootList.GetChild(0).gameObject);
		GameLevelUI level = null;
		TestGame.runUntil(() => (level = GameRoot.uiAnchor.GetComponentInChildren<GameLevelUI>()) != null);
		Assert.Equal("CPG_1", level.campaign.label);
		Assert.Equal("Moon Base", level.nameLabel.text);

		// Return goes back one step: the trail is trimmed to the recipe's own breadcrumb, the
		// recipe's two materials come back and the first arrow hides again.
		clickButton(panel);
		TestGame.runUntil(() => panel.childIconList.GetChildList().Count == 2);
		Assert.Single(panel.parentIconList.GetChildList());
		Assert.Equal("Laser", panel.accessoryName.text);
		Assert.Equal(StringConstants.COMPOUND, panel.buttonLabel.text);
		Assert.False(panel.arrowsList[0].activeSelf);
	}

	[Fact]
	public void craftingDropsTheCountsAndRefreshesWeaponInfo()
	{
		// ACC_B starts at 5/2 and 4/2. One craft spends 2 of each, giving 3/2 and 2/2, with no
		// tip.
		CompoundEquipmentPanel panel = openPanel("ACC_B");
		// A WeaponInfo for a Viking mech is open while crafting, and its name label is checked
		// after the counts change.
		WeaponInfo info = UIUtil.createComponentUI("WeaponInfo") as WeaponInfo;
		info.localMech = new Mech { name = "Viking" };
		Assert.Equal("5/2", count(panel, 0).text);
		clickButton(panel);
		TestGame.runUntil(() => count(panel, 0).text == "3/2");
		Assert.Equal("2/2", count(panel, 1).text);
		Assert.Equal("Viking", info.nameLabel.text);
		// The compound sound must be playing on some audio source under the main camera.
		Assert.Contains(GameRoot.mainCamera.GetComponentsInChildren<AudioSource>(), s => s.clip == GameRoot.cameraSound.compoundItem && s.playing);
		Assert.Empty(tips());
	}

	// materials are checked before money; money equal to the cost is enough
	[Theory]
	[InlineData("ACC_A", 50, "MATERIAL_NOT_ENOUGH_NO_COMPOUND")]
	[InlineData("ACC_B", 99, "MONEY_NOT_ENOUGH_NO_COMPOUND")]
	[InlineData("ACC_B", 100, null)]
	public void canCompoundByMaterialAndByMoney(string accLabel, int money, string tip)
	{
		CompoundEquipmentPanel panel = openPanel(accLabel);
		// Money is set after the panel opens, so the check made on click reads this amount.
		DataStore.currentPlayer.money = money;
		clickButton(panel);
		// A null tip means the craft goes through: the first material drops from 5/2 to 3/2 and no
		// tip is shown.
		if (tip == null)
		{
			TestGame.runUntil(() => count(panel, 0).text == "3/2");
			Assert.Empty(tips());
		}
		else
			Assert.Equal(new[] { (string)typeof(StringConstants).GetField(tip).GetValue(null) }, tips());
	}

	// a click on a breadcrumb trims the trail after it and shows that item without adding it again
	[Theory]
	[InlineData(3, 0, "Shield")]
	[InlineData(4, 1, "Laser")]
	[InlineData(4, 3, "Laser")]
	public void breadcrumbClickTrimsTheTrail(int trail, int clicked, string name)
	{
		CompoundEquipmentPanel panel = openPanel("ACC_B");
		// Pads the trail by appending icons after the opened ACC_B that alternate ACC_A and ACC_B,
		// each wired to viewAccessory. With trail 4 the list is ACC_B, ACC_A, ACC_B, ACC_A.
		for (int i = 1; i < trail; i++)
		{
			AccessoryConfig config = new AccessoryConfig { label = i % 2 == 1 ? "ACC_A" : "ACC_B" };
			SmallAccessoryIcon.createSmallAccessoryIcon(config, panel.parentIconList.gameObject).onClick = panel.viewAccessory;
		}
		// Index 0 holds ACC_B, which shows as Shield, and indexes 1 and 3 hold ACC_A, which shows
		// as Laser. Afterwards clicked+1 crumbs remain, with one active arrow for each crumb after
		// the first.
		UserInput.click(panel.parentIconList.GetChild(clicked).gameObject);
		TestGame.runUntil(() => panel.accessoryName.text == name);
		TestGame.frames(1);
		Assert.Equal(clicked + 1, panel.parentIconList.GetChildList().Count);
		Assert.Equal(clicked, Array.FindAll(panel.arrowsList, a => a.activeSelf).Length);
	}

	// back from a drop list reopens a material recipe, whose craft has no money requirement
	[Fact]
	public void backReopensAMaterialRecipeThatCostsNoMoney()
	{
		CompoundEquipmentPanel panel = openPanel("ACC_A");
		// The path goes from the ACC_A recipe to its second material, Gem, and then to Gem's first
		// material, which has a drop list. Return then leaves the drop list and reopens Gem with
		// two crumbs.
		UserInput.click(panel.childIconList.GetChild(1).gameObject);
		TestGame.runUntil(() => panel.accessoryName.text == "Gem");
		TestGame.frames(1);
		UserInput.click(panel.childIconList.GetChild(0).gameObject);
		TestGame.runUntil(() => panel.lootList.GetChildList().Count == 1);
		clickButton(panel);
		TestGame.runUntil(() => panel.accessoryName.text == "Gem");
		TestGame.frames(1);
		Assert.Equal(2, panel.parentIconList.GetChildList().Count);
		// 50 is below ACC_A's cost of 100, yet crafting Gem must succeed and bring its first
		// material to 2/1.
		DataStore.currentPlayer.money = 50;
		clickButton(panel);
		TestGame.runUntil(() => count(panel, 0).text == "2/1");
		Assert.Empty(tips());
	}

	[Fact]
	public void secondCraftLeavesTooFewAndBlocksTheNext()
	{
		// Two crafts take ACC_B's first material from 5 to 3 to 1 and its second from 4 to 2 to 0.
		// At 1/2 the label turns red, and the third click only shows the material tip.
		CompoundEquipmentPanel panel = openPanel("ACC_B");
		clickButton(panel);
		TestGame.runUntil(() => count(panel, 0).text == "3/2");
		clickButton(panel);
		TestGame.runUntil(() => count(panel, 0).text == "1/2");
		Assert.Equal(Color.red, count(panel, 0).color);
		Assert.Equal("0/2", count(panel, 1).text);
		clickButton(panel);
		Assert.Equal(new[] { StringConstants.MATERIAL_NOT_ENOUGH_NO_COMPOUND }, tips());
	}

	/// <summary>
	/// Starts the game and builds a store icon for loot table LT_A, with a purchase limit of 2 and
	/// the given sold-out JSON. It records onClick calls into clicked and clicks the icon once, so
	/// callers see the result of that single click.
	/// </summary>
	static StoreIcon storeIcon(string goodsSoldOut, List<StoreIcon> clicked)
	{
		TestGame.start("data/compound.json");
		LootTable lootTable = new LootTable { label = "LT_A", buyLimit = 2, settings = loot };
		StoreIcon icon = StoreIcon.createStoreIcon(GameRoot.uiAnchor, lootTable, new Store { goodsSoldOut = goodsSoldOut });
		icon.onClick = clicked.Add;
		UserInput.click(icon.gameObject);
		return icon;
	}

	[Fact]
	public void storeIconListsItsLootAndStopsAtThePurchaseLimit()
	{
		List<StoreIcon> clicked = new List<StoreIcon>();
		// LT_A has bought 2 of 2, so the label turns red, the click is refused with the limit tip
		// and onClick is never called.
		StoreIcon icon = storeIcon("{\"LT_A\":2}", clicked);
		List<string> lines = new List<UILabel>(icon.itemGrid.GetComponentsInChildren<UILabel>()).ConvertAll(l => l.text);
		Assert.Equal(new[] { "[00ffff]Viking[-]X1", "[ffffff]Ore[-]X500" }, lines);
		Assert.Equal(StringConstants.LIMIT_BUY + "2/2", icon.buyLimitLabel.text);
		Assert.Equal(Color.red, icon.buyLimitLabel.color);
		Assert.Empty(clicked);
		Assert.Equal(new[] { StringConstants.BUY_TIME_TOPLIMIT }, tips());
	}

	// the count bought is the loot table's key in the sold-out JSON, else 0; an empty string leaves the label as it was
	[Theory]
	[InlineData("{\"LT_B\":2}", "0/2")]
	[InlineData("{}", "0/2")]
	[InlineData("sold out", "0/2")]
	[InlineData("{\"LT_A\":1}", "1/2")]
	[InlineData("", "")]
	public void purchaseLimitCountFromSoldOutJson(string goodsSoldOut, string shown)
	{
		// Every case here is under the limit, so the single click reaches onClick and the label
		// stays uncoloured.
		List<StoreIcon> clicked = new List<StoreIcon>();
		StoreIcon icon = storeIcon(goodsSoldOut, clicked);
		Assert.Equal(shown == "" ? "" : StringConstants.LIMIT_BUY + shown, icon.buyLimitLabel.text);
		Assert.NotEqual(Color.red, icon.buyLimitLabel.color);
		Assert.Equal(new[] { icon }, clicked);
	}
}
