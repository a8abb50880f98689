/*
 * Shows one store item built from a loot table. The static factory instantiates the prefab and
 * calls init, which lays out the loot list in the item grid and adds an attribute icon for a
 * requirement on an attribute other than level. When a store with a non-empty sold-out record is
 * given, init also shows the purchase count against the buy limit. The sold-out record is JSON
 * mapping loot-table labels to purchase counts. refresh parses it and caches the count in
 * gottenValue, which OnClick checks before passing the click to the onClick delegate.
 */
using UnityEngine;
using SimpleJson;

public class StoreIcon : MonoBehaviour
{

	public UILabel name;
	public UISprite mask;
	public UIGrid itemGrid;
	public UILabel buyLimitLabel;

	private Store store;
	//以下是在服务器携带的数据
	public LootTable localLootTable;
	/// <summary>
	/// Parsed form of localGoodsSoldOut, rebuilt on each getGottenValue call; it is null when the
	/// text does not parse to a JSON object.
	/// </summary>
	public JsonObject infoList;
	/// <summary>
	/// JSON text taken from the store at init; null when no store was given.
	/// </summary>
	public string localGoodsSoldOut;
	/// <summary>
	/// Purchase count cached by refresh. It stays 0 until refresh runs, so an icon that was never
	/// refreshed is never stopped by the buy-limit check in OnClick.
	/// </summary>
	private int gottenValue;
	
	private LootTableUI lootTableUI = new LootTableUI();
	
	public static StoreIcon createStoreIcon (GameObject parent, LootTable lootTable , Store store = null) {
		var pi = UIUtil.createComponentUI("StoreIcon", parent) as StoreIcon;
		pi.init(lootTable, store);
		return pi;
	}
	
	public void init(LootTable lootTable, Store store){
		this.store = store;
		this.localLootTable = lootTable;
		localGoodsSoldOut = store != null ? store.goodsSoldOut : null;
		if (lootTable != null) {
			if (lootTable.requirementList != null && lootTable.requirementList.Length > 0) {
				// Only the first PlayerAttributeReq on another attribute than LEVEL gets an attribute icon;
				// the break skips any later ones.
				foreach (BaseRequirement br in lootTable.requirementList) {
					if (br is PlayerAttributeReq) {
						PlayerAttributeReq par = br as PlayerAttributeReq;
						if (par.paType != (int)PlayerAttribute.LEVEL) {
							var pi = AttributeIcon.CreateAttributeIcon(par.value, (PlayerAttribute)par.paType, this.gameObject, 0);
							pi.gameObject.transform.localPosition = new Vector3 (-60, -70, 0);
							break;
						}
					}
				}
			}
			
			lootTableUI.lootSettings = lootTable.settings;
			lootTableUI.lootItems = itemGrid;
			lootTableUI.addPressTip = false;

			lootTableUI.showLootList(true);
		}

		if(store != null){
			// Only a non-empty sold-out record triggers refresh; otherwise buyLimitLabel keeps its
			// prefab text.
			if(localGoodsSoldOut != null && localGoodsSoldOut != string.Empty){
				refresh();
			}
		}
	}

	public void refresh(){
		gottenValue = getGottenValue();
		buyLimitLabel.text = StringConstants.LIMIT_BUY + gottenValue + "/" + localLootTable.buyLimit; 
		// Uses exact equality, so with buyLimit 3 the label turns red only at 3/3; nothing here
		// sets it back to another color.
		if(gottenValue == localLootTable.buyLimit){
			buyLimitLabel.color = Color.red;
		}
	}

	private int getGottenValue(){
		object ret;
		SimpleJson.SimpleJson.TryDeserializeObject(localGoodsSoldOut, out ret);
		infoList = ret as  JsonObject;
		string key = localLootTable.getLabel();
		int value = 0;
		object val; 

		// A missing key, an empty object or unparsable JSON all give 0. For example, {"X":2} read
		// for label X gives 2.
		if(infoList != null && infoList.Count > 0 && infoList.TryGetValue(key, out val)){
			value = int.Parse(val.ToString());
		}

		return value;
	}

	public void OnClick(){
		// A buyLimit of 0 or less means no cap, so the tip appears only when a positive limit has
		// been reached.
		if(localLootTable.buyLimit > 0 && gottenValue == localLootTable.buyLimit){
			TipUtil.createInfoTip(StringConstants.BUY_TIME_TOPLIMIT, null);
			return;
		}

		if(onClick != null){
			onClick(this);
		}
	}

	/// <summary>
	/// Callback type for onClick; it receives the clicked icon.
	/// </summary>
	public delegate void VLF(StoreIcon si);
	public VLF onClick;
}
