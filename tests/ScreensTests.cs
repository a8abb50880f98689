/*
 * The constructor gives each test a fresh game from data/screens.json, since xUnit builds a new
 * instance per test, and Dispose stops it. Screens are opened with UIUtil.createComponentUI and
 * driven by clicking named child buttons. Requests are checked against the text in TestGame.log,
 * and replies are awaited with runUntil, often until the closed screen reads as destroyed.
 */
using System;
using UnityEngine;
using Xunit;

// Decompose, gift code, alliance creation and player creation screens, opened as their openers would.
public class ScreensTests : IDisposable
{
	public ScreensTests()
	{
		TestGame.start("data/screens.json");
	}

	public void Dispose()
	{
		TestGame.stop();
	}

	private static void click(Component screen, string child)
	{
		UserInput.click(screen.transform.Find(child).gameObject);
	}

	private static string[] texts(Component parent)
	{
		return Array.ConvertAll(parent.GetComponentsInChildren<UILabel>(), l => l.text);
	}

	private static string selected(int count)
	{
		return string.Format(StringConstants.SELECTED_ACCESS, count);
	}

	// The package screen with one icon of the given kind, id and count, and DecomposeUI opened on it.
	private static DecomposeUI open(bool accessory, int id, int count, out DataObject item)
	{
		PackageUI package = UIUtil.createComponentUI("PackageUI", null, true) as PackageUI;
		DecomposeUI ui = UIUtil.createComponentUI("DecomposeUI", null, true) as DecomposeUI;
		ui.packageUI = package;
		// The icon is created inside the package's item grid and handed to setData. The item is
		// returned so tests can change its count afterwards.
		if (accessory) {
			Accessory acc = new Accessory { id = id, count = count, config = new AccessoryConfig { name = "Shield" } };
			AccessoryIcon icon = UIUtil.createComponentUI("AccessoryIcon", package.itemGrid.gameObject) as AccessoryIcon;
			icon.init(acc);
			ui.setData(icon);
			item = acc;
		} else {
			Material79 m = new Material79 { id = id, count = count, config = new MaterialConfig { name = "Ore" } };
			MaterialIcon icon = UIUtil.createComponentUI("MaterialIcon", package.itemGrid.gameObject) as MaterialIcon;
			icon.init(m);
			ui.setData(icon);
			item = m;
		}
		return ui;
	}

	[Theory]
	[InlineData(false, 21, "action=decomposeItem&id=21&count=12")]
	[InlineData(true, 31, "action=decomposeAccessory&id=31&count=12")]
	public void decomposeSendsTheChosenCountAndRefreshesThePackage(bool accessory, int id, string sent)
	{
		DataObject item;
		DecomposeUI ui = open(accessory, id, 12, out item);
		PackageUI package = ui.packageUI;
		// The count starts at 1, ×10 picks 10 and All picks all 12. Confirm sends the action for
		// that kind of item with its id and count, closes the screen, refills the package grid
		// with the two returned items and hides the UI background.
		Assert.Equal(selected(1), ui.countLabel.text);
		click(ui, "countButton10");
		Assert.Equal(selected(10), ui.countLabel.text);
		click(ui, "countButtonall");
		Assert.Equal(selected(12), ui.countLabel.text);
		click(ui, "quedingbutton");
		TestGame.runUntil(() => ui == null && package.itemGrid.transform.childCount == 2);
		Assert.Contains(sent, TestGame.log.ToString());
		Assert.Equal(new[] { StringConstants.getMechNameColor(1) + "Laser+1[-]X2", "CrystalX3" }, texts(package.itemGrid));
		Assert.False(GameRoot.uibg.activeSelf);
	}

	// ×10 is disabled under 10 items, for both setData forms.
	[Theory]
	[InlineData(false, 5, 1)]
	[InlineData(true, 5, 1)]
	[InlineData(false, 10, 10)]
	[InlineData(true, 10, 10)]
	public void tenIsDisabledUnderTen(bool accessory, int count, int chosen)
	{
		DataObject item;
		DecomposeUI ui = open(accessory, 40, count, out item);
		UIButton ten = ui.transform.Find("countButton10").GetComponent<UIButton>();
		// With 5 items the ×10 button is disabled, and clicking it leaves the count at 1.
		Assert.Equal(count >= 10, ten.enabled);
		Assert.Equal(count >= 10 ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, ten.state);
		click(ui, "countButton10");
		Assert.Equal(selected(chosen), ui.countLabel.text);
	}

	// "All" reads the count when clicked, after a package reply changed it in place.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void allTakesTheCountAtClickTime(bool accessory)
	{
		DataObject item;
		DecomposeUI ui = open(accessory, 40, 12, out item);
		// Changes the count on the item object itself after setData has run.
		if (accessory)
			((Accessory)item).count = 7;
		else
			((Material79)item).count = 7;
		click(ui, "countButtonall");
		Assert.Equal(selected(7), ui.countLabel.text);
	}

	[Fact]
	public void giftCodeShowsTheRewardOrTheServersError()
	{
		GiftBagUI gift = UIUtil.createComponentUI("GiftBagUI", null, true) as GiftBagUI;
		// A wrong code shows the server's message as a tip and keeps the screen open with no
		// award. A valid code closes the screen and opens the award screen with one reward label
		// and one icon, with the UI background on.
		gift.inputLabel.text = "WRONG";
		click(gift, "quedingbutton");
		TestGame.runUntil(() => GameRoot.tipRoot.GetComponentInChildren<UILabel>() != null);
		Assert.Equal("Invalid gift code", GameRoot.tipRoot.GetComponentInChildren<UILabel>().text);
		Assert.True(gift != null);
		Assert.Null(UIUtil.instance.getFVUIComponent<MissionAwardUI>());

		gift.inputLabel.text = "WELCOME7";
		click(gift, "quedingbutton");
		TestGame.runUntil(() => gift == null && UIUtil.instance.getFVUIComponent<MissionAwardUI>() != null);
		MissionAwardUI award = UIUtil.instance.getFVUIComponent<MissionAwardUI>();
		Assert.Equal("huo_de_jiang_li", award.title.spriteName);
		Assert.Equal(new[] { "CrystalX5" }, texts(award.labelGrid));
		Assert.Single(award.itemGrid.GetComponentsInChildren<SmallAccessoryIcon>());
		Assert.True(GameRoot.uibg.activeSelf);
	}

	[Fact]
	public void createAllianceSendsTheInputsAndOpensTheAllianceInfo()
	{
		// the selection screen has no view of its own here
		SelectAllianceUI select = new GameObject("SelectAllianceUI").AddComponent<SelectAllianceUI>();
		select.transform.parent = GameRoot.uiAnchor.transform;
		CreateAllianceUI ui = UIUtil.createComponentUI("CreateAllianceUI", null, true) as CreateAllianceUI;
		ui.firstui = select;
		ui.inputname.text = "Star Guard";
		ui.inputinfo.text = "We hold the line";
		click(ui, "quedingbutton");
		// Success destroys both the create screen and the selection screen given as firstui, then
		// opens the alliance info. The request encodes spaces as %20 and sends qq empty.
		TestGame.runUntil(() => ui == null && select == null);
		Assert.Contains("action=createAlliance&name=Star%20Guard&info=We%20hold%20the%20line&qq=", TestGame.log.ToString());
		Assert.NotNull(UIUtil.instance.getFVUIComponent<AllianceInfoUI>());
	}

	[Fact]
	public void creatingPlayerWhileItsScreenIsOpen()
	{
		// GameRoot.creatingPlayer is true exactly while the create-player screen exists: it is set
		// when the screen is created and cleared when it is removed.
		Assert.False(GameRoot.creatingPlayer);
		CreatePlayerUI ui = UIUtil.createComponentUI("CreatePlayerUI") as CreatePlayerUI;
		Assert.True(GameRoot.creatingPlayer);
		UIUtil.removeUI(ui.gameObject);
		Assert.False(GameRoot.creatingPlayer);
	}
}
