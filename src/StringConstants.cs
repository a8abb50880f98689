/*
 * Holds the game's German interface wording and a few text helpers in one class. Many fields are
 * templates with numbered slots {0}, {1}… and square-bracket markup, where a six-digit hex code
 * such as [ffff00] opens a colored run and [-] ends it. replace fills those slots from a string
 * array, and getShortTime and getTime turn second counts into clock text or day-hour-minute-second
 * text by dividing by A_DAY, AN_HOUR and A_MINIUTE. The other helpers map small integers to a
 * numeral, a letter or a color marker, print Unity vectors, and rewrite chat text. None keeps
 * state between calls, so no call order is needed.
 */
using UnityEngine;
using System.Text;

/// <summary>
/// Has no instance members, so nothing needs constructing; every member is const or static. The
/// static readonly fields get their values from the type's initializer before their first use,
/// while const fields are fixed when the code is compiled.
/// </summary>
public class StringConstants {

	//定义的常量
	public const string APP_NAME = "Star Invasion";//app名字

	//时间可变形提示显示
	public const string PLUNDER_TIME_TIP = "{0} verbleibende Beutechancen";
	/// <summary>
	/// The count is passed as text for {0}: replace(ARENA_TIME_TIP, new[]{"3"}) gives "3
	/// verbleibende Duellchancen". Being const, this text is copied into each caller's compiled
	/// code, so an edit reaches a caller only when that caller is rebuilt.
	/// </summary>
	public const string ARENA_TIME_TIP = "{0} verbleibende Duellchancen";
	/// <summary>
	/// Same one-slot pattern as the lines around it; a key array of one element fills it, and any
	/// further keys are ignored because the template has no {1}.
	/// </summary>
	public const string CHALLENGE_TIME_TIP = "{0} verbleibende Chancen zum Zurücksetzen";
	public const string DEFENCE_TIME_TIP = "{0} verbleibende Verteidigungskämpfe";

	//等级可变形提示显示
	public const string PLUNDER_LEVEL_LIMIT = "Lvl.[ff00ff]{0}[-]Beute freischalten";
	/// <summary>
	/// Only the level number is colored, because {0} sits between the [ff00ff] marker and [-].
	/// replace(ARENA_LEVEL_LIMIT, new[]{"15"}) gives "Lvl.[ff00ff]15[-]Arena freischalten"; there
	/// is no space between [-] and the next word.
	/// </summary>
	public const string ARENA_LEVEL_LIMIT = "Lvl.[ff00ff]{0}[-]Arena freischalten";
	/// <summary>
	/// Same layout as ARENA_LEVEL_LIMIT: one slot for the level inside the [ff00ff]…[-] run, so the
	/// same key array works for all three LEVEL_LIMIT templates.
	/// </summary>
	public const string CHALLENGE_LEVEL_LIMIT = "Lvl.[ff00ff]{0}[-]Herausforderungs freischalten";

	//通用
	public const string COMMON_TITLE = "Du";

	//登录相关
	public const string LOGIN_BUTTON_TEXT = "Eintreten";
	/// <summary>
	/// One slot for the name; replace(LOGIN_WELCOME_TIP, new[]{"X"}) gives "Willkommen X zum
	/// Spiel!".
	/// </summary>
	public const string LOGIN_WELCOME_TIP = "Willkommen {0} zum Spiel!";
	/// <summary>
	/// Has no slot, so passing it through replace with any keys returns the same text.
	/// </summary>
	public const string REGISTER_DONE_TIP = "Registrieren erfolgreich";

	//新手相关
	public const string NEW_PLAER_WELCOME_TIP = "Willkommen,  Kommandeur [00ffff]{0}[-]!\nBegeben wir uns auf unsere Reise durch die Sterne!";

	//货币标识符
	public const string CURRENCY_SYMBOL = "$";

	//功能未开放提示
	public const string FUNCTION_IS_NOT_OPEN = "Diese Funktion ist leider noch nicht freigeschaltet.";
	//活动已经结束
	public const string PROMOTION_IS_OVER = "Das Ereignis ist bereits beendet.";

	public const string EXIT_GAME_TIP = "Möchtest du das Spiel wirklich verlassen?";//退出游戏提示

	/// <summary>
	/// These building names are const and slot-free, so they can stand where C# needs a
	/// compile-time constant, such as a case label or an attribute argument; the static readonly
	/// fields further down cannot be used there.
	/// </summary>
	public const string SOLDIERS_CAMP = "Armeelager";

	public const string HEAVY_INDUSTRY_FACTORY = "Fabrik";

	public const string RESEARCH_HOUSE = "Forschungszentrum";
	
	/// <summary>
	/// Same text as MECH_EVO_LABEL, and SECONDARY_WEAPON_EVOLUTION_TITLE below matches
	/// MECH_EVO_SUB_WEAPON_EVO_LABEL. Each pair is two separate fields, so changing one wording
	/// leaves its twin as it was.
	/// </summary>
	public const string MECH_EVOLUTION_TITLE = "Mech entwickeln";

	public const string SECONDARY_WEAPON_EVOLUTION_TITLE = "Nebenwaffee entwickeln";

	public const string TIP_NOW_LOADING = "Laden";

	#region GET方法
	
	/// <summary>
	/// From here on, fields are static readonly rather than const: callers read them from this type
	/// at run time, so a changed value needs only this class rebuilt, but these fields can't serve
	/// as case labels or attribute arguments.
	/// </summary>
	public static readonly string STAR_WAR_MORALE_BONUS = "Moralpreise";
	
	public static readonly string RETURN_STELLAR = "Rückkehr zur Galaxie";
	
	/// <summary>
	/// The attribute labels from HP to DEFENCE_TYPE are bare words or abbreviations without slots;
	/// a value shown next to them must be joined by the caller.
	/// </summary>
	public static readonly string HP = "HP";

	public static readonly string DEFENCE = "Rüstung";

	public static readonly string ATTACK = "ATK";

	public static readonly string ATTACK_SPEED = "AS";

	public static readonly string SPLASH_RANGE = "Splash-Radius";

	public static readonly string CAPACITY = "Kapazität";

	public static readonly string RESOURCE_SPEED = "Leitung pro Stunde";

	public static readonly string SHIELD = "Energieschild";
	
	public static readonly string ALLTYPE = "Alle";

	public static readonly string ATTACK_TYPE = "Angriffstyp";

	/// <summary>
	/// Only the heading; the armor names are in DEFENCE_TYPE_NAME below, with index 0 light, 1
	/// medium and 2 heavy. LIGHT_ARMOR, MEDIUM_ARMOR and HEAVY_ARMOR further down repeat the same
	/// three words as separate fields, so a wording change has to be made in both places.
	/// </summary>
	public static readonly string DEFENCE_TYPE = "Rüstungstyp";

	//防御类型名称
	public static readonly string[] DEFENCE_TYPE_NAME = new string[]{"Leichte Rüstung","Mittlere Rüstung","Schwere Rüstung"};

	//攻击类型名称
	public static readonly string[] ATTACK_TYPE_NAME = new string[]{"Luft/Boden","Luft-Luft","Boden-Boden"};
	
	//机甲类型
	public static readonly string[] MECH_TYPE = new string[]{"Radtyp-Mech","Raupen-Mech","Laufender Mech","Düsentriebwerk","Spiraltriebwerk","Raumschiff","Riesen-Mech"};
	
	//英雄类型
	public static readonly string[] HERO_MECH_TYPE = new string[]{"Radtyp-Mech","Raupen-Mech","Laufender Mech","Düsentriebwerk","Spiraltriebwerk","Raumschiff"};
	
	/// <summary>
	/// VICTORY and LOSE hold the same words as WIN and FAILURE further down; they are independent
	/// fields, so each can be changed without touching the other.
	/// </summary>
	public static readonly string VICTORY = "Sieg";
	
	public static readonly string LOSE = "Niederlage";
	
	//无法建造更多的不兰(建筑物数量达到上限)
	public static readonly string CANT_BUILD_MORE = "Bau nicht mehr möglich";
	//资源不足,建造建筑失败
	public static readonly string CANT_BUILD_RESOURCE = "Nicht genügend Ressourcen. Bitte sammle mehr Ressourcen.";
	//资源存储都已满，建造建筑失败
	public static readonly string CANT_BUILD_RESOURCECAPACITY = "Nicht genügend Speicherplatz. Bitte werte den Speicher auf.";
	//晶体存储都已满，建造建筑失败
	public static readonly string CANT_BUILD_CRYSTAL_RESOURCECAPACITY = "Nicht genügend Kristallspeicherplatz. Bitte werte den Speicher auf.";
	//气体存储都已满，建造建筑失败
	public static readonly string CANT_BUILD_GAS_RESOURCECAPACITY = "Nicht genügend Gasspeicherplatz. Bitte werte den Speicher auf.";
	

	//资源不足,晶体
	public static readonly string CANT_BUILD_RESOURCE_NOT_ENOUGH = "Nicht genügend Ressourcen. Setze [ff00ff]{0}Diamanten [-] ein und kaufe [ffff00]{1}[-]";

	//建筑最后一级
	public static readonly string BUILDING_FULL_LEVEL = "Deine Bautätigkeiten haben das Maximum erreicht.";

	//资源不足,建造队列不足
	public static readonly string CANT_SCV_NOT_ENOUGH = "Deine Bau-Liste ist voll.";
	//资源不足,能量值不足
	public static readonly string CANT_BUILD_ENERGY = "Nicht genügend Batterie. Bitte baue mehr Versorgungsdepots.";
	//已经建造过了
	public static readonly string ALREADY_BUILD = "Gebaut";
	//需要前置建筑到达指定等级
	public static readonly string NEED_CC_LEVEL_TO_BUILD = "[ffff00]Kommandozentrale[-] Lvl.[ffff00]{0}[-] freischalten";
	//等级
	public static readonly string LEVEL = "Lvl.";
	//资源不足,建造队列不足,钻石可以购买建造队列
	public static readonly string CANT_SCV_NOT_ENOUGH_AND_BUILDING_TOKEN = "Deine Bau-Liste ist voll. Möchtest du [ff00ff]{0}Diamanten[-]für den sofortigen Abschluss von [ffff00]{1}[-] [ffff00]{2}[-]einsetzen?[ffff00]\r\nVIP-Lvl.1 wird mit 1 zusätzlichen Bauplatz belohnt! [-]";
	//资源不足,建造队列不足，资源仓库不足,钻石可以购买建造队列
	public static readonly string CANT_SCV_AND_RESOURCE_NOT_ENOUGH_AND_BUILDING_TOKEN = "Deine Bau-Liste ist voll und du hast nicht genügend Ressourcen. Möchtest du [ff00ff]{0}Diamanten[-]für den sofortigen Abschluss von [ffff00]{1}[-] [ffff00]{2}[-] einsetzen?";
	//建筑建造/升级成功,恭喜主公
	public static readonly string BUILDING_WAS_BUILDED = "Kommandeur, [ffff00]{0}[-] ist {1} abgeschlossen";

	//科技升级对某个类型机甲造成伤害增强
	public static readonly string ATTACK_SPECIAL_LIGHT = "Schaden an leichter Rüstung steigt [ffff00]{0}%[-]";
	/// <summary>
	/// The "%" sign is already in the text, so the key for {0} carries only the number:
	/// replace(ATTACK_SPECIAL_MEDIUM, new[]{"12"}) gives "Schaden an mittlerer Rüstung steigt
	/// [ffff00]12%[-]".
	/// </summary>
	public static readonly string ATTACK_SPECIAL_MEDIUM = "Schaden an mittlerer Rüstung steigt [ffff00]{0}%[-]";
	/// <summary>
	/// Same slot and markup as the light and medium variants, so one key array fits all three.
	/// </summary>
	public static readonly string ATTACK_SPECIAL_HEAVY = "Schaden an schwerer Rüstung steigt [ffff00]{0}%[-]";

	//航空强袭相关的飘字提示
	public static readonly string HINT_SET_START_POINT = "Du hast noch keinen Landeplatz gewählt. Tippe auf eine freie Stelle, um sie als Mech-Landeplatz festzulegen.";
	
	/// <summary>
	/// The landing hints are whole sentences without slots or markup and are shown exactly as
	/// written.
	/// </summary>
	public static readonly string HINT_OUT_OF_RANGE = "Unvollständiger Zielbereich. Landung nicht möglich.";
	
	public static readonly string HINT_TOO_CLOSE = "Zielbereich ist zu nah am feindlichen Stützpunkt. Landung nicht möglich.";

	/// <summary>
	/// Ends in a question with no slot, so the same text appears whichever mech is chosen.
	/// </summary>
	public static readonly string DECOMPOSE_MECH = "Mit dem Zerfallen verlierst du diesen Mech. Du erhältst nur einige Pläne zurück. Möchtest du wirklich mit dem Zerfallen fortfahren?";

	//星球战争阵营选择提示文本
	public static readonly string SIDE_CHOSE_TIP = "Du wirst dieses Lager betreten und mit den anderen kämpfen. Möchtest du wirklich diese Seite wählen?";
	//Mech进化请求
	public static readonly string MECH_EVOLUTE_TIP = "Dieser Mech ist bereits auf der höchsten Stufe. Weitere Entwicklung nicht möglich!";

	#endregion
	
	//玩家数据说明
	public static readonly string[] PLAYER_ATTRIBUTE_NAME = new string[]{
		"Lvl.","EXP","Militär-Ranking","Ehre","Ehre gesamt","Potenzial","Gold","Aktion","VIP-Lvl.","Diamant","Monatspass","Wochenpass",
		"Überfallticket","Kristall","Gas","Arenamünzen","Expeditionsmünzen","Beutemünzen","Soldaten-Technikpunkte","Mech-Technikpunkte","Bau-Technikpunkte",
		"Beutechancen","Allianzmünzen","Raumschiff-Ionenkanone","Höllenfeuer","Raumschiff-Heilradius","Galaxiekriegs-Münzen"
	};

	//建筑物的功能名称
	public static readonly string[] BUILDING_FUNCTION_NAME = new string[]{
		"Aufwerten","Jetzt beenden","Info","Abbrechen","Ernte","Technik entwickeln","Truppen-Mech","Entwickeln","Soldat","Entfernen"
	};

	//建筑物的状态
	public static readonly string[] BUILDING_STATUE_NAME = new string[]{
		"Bauen","Normal","Aufwerten","Technik aufwerten"
	};

	//玩家等级要求
	public static readonly string PLAYER_LEVEL_REQ = "Spieler muss Lvl.{0} erreichen";
	
	//前置建筑要求
	public static readonly string BUILDING_REQ = "Freischalten, wenn [ffff00]{0}[-]Lvl.[ffff00]{1}[-] erreicht";

	//建筑完成升级提示文字
	public static readonly string COMPLETE_BUILDING_UPGRADE = "Möchtest du wirklich für [ff00ff]{0}Diamanten [-] den Bau sofort abschließen?";

	//建筑取消升级的提示文字
	public static readonly string CANCEL_BUILDING_UPGRADE = "Möchtest du wirklich bauen oder aufwerten? Du erhältst die Ressourcen nicht zurück.";

	//Ausdauer显示
	public static readonly string BUY_STAMINA_INFO = "Es sind [ff00ff]{0}Diamanten [-] für den Kauf von [ffff00]120 Pkt. Ausdauer[-] erforderlich. \r\nMöchtest du fortfahren? (Du hast heute bereits {1} Mal gekauft)";

	//购买掠夺次数显示
	public static readonly string BUY_PLUNDERTIMES_INFO = "Du hast deine Beutechancen für heute aufgebraucht. Es sind [ff00ff]{0}Diamanten [-]für den Kauf von [ffff00]Beutechancen[-] erforderlich. \r\nMöchtest du fortfahren?(Du hast heute bereits {1} Mal gekauft)";

	//探索次数购买提示
	public static readonly string BUY_EXPLORETIME_INFO = "Du hast alle Expeditionschancen aufgebraucht. Es sind [ff00ff]{0}Diamanten [-]für den Kauf von [ffff00]Expeditionschancen[-] erforderlich. \r\nMöchtest du fortfahren? (Du hast heute bereits {1} Mal gekauft)";

	//钻石不足
	public static readonly string TOEKN_NOTENOUGH_INFO = "Nicht genügend Diamanten. Möchtest du aufladen?";

	//购买挑战次数提示：挑战次数已达上限
	public static readonly string BUY_CHALLENGE_TIME_NOTENOUGH_INFO = "Du hast das Maximum an Herausforderungschancen in der Arena erreicht. \r\nWerte das [ffff00]VIP-Level [-] auf, um mehr Chancen zu erhalten.";

	//Gold不足
	public static readonly string MONEY_NOTENOUGH_INFO = "Nicht genügend Gold. Möchtest du zusätzliche Gold kaufen?";
	
	//Ausdauer购买上限
	public static readonly string TIME_NOTENOUGH_INFO = "Du hast das Maximum ({0} Mal) an Ausdauer von heute gekauft. \r\nWerte das [ffff00]VIP-Level [-] auf, um mehr Kaufchancen zu erhalten.";

	//掠夺次数 购买上限
	public static readonly string PLUNDER_TIME_NOTENOUGH_INFO = "Du hast das Maximum  ({0} Mal) an Beutechancen von heute gekauft . \r\nWerte das [ffff00]VIP-Level [-]auf, um mehr Kaufchancen zu erhalten.";

	//探索次数 购买上限
	public static readonly string EXPLORE_TIME_NOTENOUGH_INFO = "Du hast das Maximum ({0} Mal) an Expeditionschancen von heute gekauft. \r\nWerte das [ffff00]VIP-Level [-]auf, um mehr Kaufchancen zu erhalten.";

	//购买生成队列
	public static readonly string BUY_SCV_INFO = "Es sind [ff00ff]{0}Diamanten [-]für den Kauf des Bauplatzes erforderlich. \r\nMöchtest du fortfahren? [ffff00]\r\nVIP1 erhält einen Bauplatz gratis! [-]";
	
	//购买生产队列提示,次数到达上限
	public static readonly string SCV_TIMES_LIMIT = "Du hast das Maximum an Bauplätzen-Chancen gekauft. Der Kauf weiterer ist nicht möglich.";

	//使用钻石购买资源提示文字
	public static readonly string BUY_RESOURCES = "Möchtest du [ff00ff]{0}Diamanten[-]für den Kauf von[ffff00]{1}{2}[-] einsetzen？";

	//使用钻石购买资源提示文字
	public static readonly string BUY_GOLD_RESOURCES = "Möchtest du [ff00ff]{0}Diamanten[-]für den Kauf von[ffff00]{1}{2}[-] einsetzen？Jetzt kaufen und einen Krit-Multiplikator gewinnen.";

	//非VIP不能购买
	public static readonly string NOT_VIP_INFO = "Du bist noch kein VIP. Kauf nicht möglich.";

	/// <summary>
	/// Three slots, one per line; each line after the first begins with a space because the space
	/// follows "\r\n". replace(VIEW_RESOURCES_INFO, new[]{"5000","1200","300"}) gives "Kapazität
	/// gesamt:5000\r\n Produktion gesamt:1200\r\n Produktionsgeschwindigkeit:300".
	/// </summary>
	public static readonly string VIEW_RESOURCES_INFO = "Kapazität gesamt:{0}\r\n Produktion gesamt:{1}\r\n Produktionsgeschwindigkeit:{2}";

	//刷新消耗钻石提示
	public static readonly string REFRESH_SECRET_STORE = "Möchtest du für [ff00ff]{0}Diamanten[-]das Geheimlager aktualisieren?";

	//刷新消耗钻石提示
	public static readonly string REFRESH_SECRET_STORE01 = "Möchtest du für [ff00ff]{0}Diamanten[-]das Allianzlager aktualisieren?";

	//活动开始结束时间说明
	public static readonly string ACTIVITY_DESCRIPTION = "Ereignisbeginn: [ff00ff]{0}[-]\r\n{1}\r\n Ereignisende: [ffff00]{2}[-]";
	
	//银河战争Token不足,购买失败
	public static readonly string STAR_WAR_TOKEN_NOTENOUGH = "Nicht genügend Galaxiekriegs-Münzen. Kauf nicht möglich.";
	
	//花费说明
	public static readonly string HUA_FEI_MAO_HAO = "Ausgaben:";


	//时间定义
	public static readonly  double A_DAY = 24*60*60;

	/// <summary>
	/// 3600 seconds.
	/// </summary>
	public static readonly double AN_HOUR = 60*60;

	/// <summary>
	/// Together with A_DAY (86400, the int product 24*60*60 widened to double) and AN_HOUR (3600),
	/// this is a divisor for getShortTime and getTime. Because the divisors are double,
	/// time/AN_HOUR there is a floating division, and the (int) casts in those methods drop the
	/// fraction.
	/// </summary>
	public static readonly double A_MINIUTE = 60;
 
	#region 阵营名称

	//阵营icon
	public static readonly string[] CAMP_SIDE_ICON = new string[]{"camp_diguo1","camp_lianmeng1","camp_haidao1"};
	//阵营名称
	public static readonly string[] CAMP_SIDE_NAME = new string[]{"Ehre", "Ordnung", "Freiheit"};
	//阵营名称颜色
	public static readonly string[] CAMP_SIDE_COLOR = new string[]{"[ffff00]","[00ff00]","[af00ff]"};

	#endregion

	//登入
	public static readonly  string CHANGE_ACCOUNT_UI_LABEL = "Konto wechseln";
	public static readonly  string LOGIN_REGISTER_UI_LABEL = "Registrieren";
	public static readonly  string LOGIN_USERNAME_UI_LABEL = "Benutzername";
	public static readonly  string LOGIN_PASSWORD_UI_LABEL = "Passwort";
	/// <summary>
	/// LOGIN_LOGIN_UI_LABEL ("Anmelden") and LOGIN_BUTTON_TEXT ("Eintreten") are different words in
	/// separate fields, so what a login button shows depends on which one its code reads.
	/// </summary>
	public static readonly  string LOGIN_LOGIN_UI_LABEL = "Anmelden";
	public static readonly  string LOGIN_XUANFUDJHQ_UI_LABEL = "Server weckseln";
	public static readonly  string LOGIN_PLAYERMOVE_UI_LABEL = "Video";

	////军团
	public static readonly  string ALLIANCE_INFO_UI_RETURN = "Zurück";

	/// <summary>
	/// ALLIANCE_INFO_UI_RETURN above and ALLIANCE_APPLY_UI_RETURN hold the same "Zurück" but are
	/// set separately, so each panel's wording can change alone.
	/// </summary>
	public static readonly  string ALLIANCE_INFO_UI_TITLE = "Allianz";

	public static readonly  string ALLIANCE_INFO_UI_MEMBER_LABEL = "Mitglieder";

	public static readonly  string ALLIANCE_INFO_UI_CAMPAIGN_LABEL = "Verlies";

	public static readonly  string ALLIANCE_INFO_UI_STARSHIP_LABEL = "Raumschiff";

	public static readonly  string ALLIANCE_INFO_UI_RBG_NOTICE_LABEL = "Allianzmitteilung";

	public static readonly  string ALLIANCE_INFO_UI_RBG_QQ_LABEL = "QQ-Gruppe";

	public static readonly  string ALLIANCE_INFO_UI_RBG_EXIT_LABEL = "Allianz verlassen";

	//MANOR 庄园面板
	public static readonly  string MANOR_CREATE_CANCEL_UI_LABEL = "Abbrechen";
	
	public static readonly  string MANOR_CREATE_OK_UI_LABEL = "OK";
	
	public static readonly  string MANOR_MONEY_UI_LABEL = "100";
	
	public static readonly  string MANOR_CRYSTAL_UI_LABEL = "100";
	
	public static readonly  string MANOR_CRYSTAL_MAX_UI_LABEL = "100";
	
	public static readonly  string MANOR_GAS_UI_LABEL = "100";
	
	public static readonly  string MANOR_GAS_MAX_UI_LABEL = "100";
	
	public static readonly  string MANOR_CREDIT_UI_LABEL = "100";
	
	public static readonly  string MANOR_SCV_UI_LABEL = "100";
	
	public static readonly  string MANOR_STAMINA_UI_LABEL = "100";
	
	public static readonly  string MANOR_DUIHUAN_UI_LABEL = "Einlösen";
	
	public static readonly  string MANOR_BUJI_UI_LABEL = "Versorgung";
	
	public static readonly  string MANOR_YUANZHENG_UI_LABEL = "Herausforderung";

	/// <summary>
	/// MANOR_CAMPAIGN_UI_LABEL, FIGHT and EXPEDITION all hold "Kampf" as three independent fields.
	/// </summary>
	public static readonly  string MANOR_CAMPAIGN_UI_LABEL = "Kampf";

	public static readonly  string MANOR_ARENA_UI_LABEL = "Duell";

	public static readonly  string MANOR_SIEGE_UI_LABEL = "Beute";

	public static readonly  string MANOR_STARWAR_UI_LABEL = "Galaxiekrieg";

	public static readonly  string MANOR_EXP_UI_LABEL = "100";

	public static readonly  string MANOR_FREERECHARGEBTN_UI_LABEL = string.Empty;


	public static readonly string MANOR_CMAPW_CLOSEBTN_UI_LABEL = "Zurück";

	public static readonly string MANOR_CMAPW_NEXTBLOCKBTN_UI_LABEL = "Nächster Bereich";

	public static readonly string MANOR_CMAPW_PREVBLOCKBTN_UI_LABEL = "Letzter Bereich";

	public static readonly string MANOR_CMAPW_CPGBLOCKNAME_UI_LABEL = string.Empty;


	public static readonly  string MANOR_EXT_ADDBTN_UI_LABEL = "Täuschung";

	public static readonly  string MANOR_EXT_BUILDINGBTN_UI_LABEL = "Gebäude";

	public static readonly  string MANOR_EXT_MECHBTN_UI_LABEL = "Mech";

	public static readonly  string MANOR_EXT_HEROBTN_UI_LABEL = "Held";

	public static readonly  string MANOR_EXT_SCIENCETECHBTN_UI_LABEL = "Technik";

	public static readonly  string MANOR_EXT_ALLIANCEBTN_UI_LABEL = "Allianz";

	public static readonly  string MANOR_EXT_MISSIONBTN_UI_LABEL = "Misson";

	public static readonly  string MANOR_EXT_PACKAGEUIBTN_UI_LABEL = "Speicher";

	public static readonly  string MANOR_BUILDING_CATEGORY_COUNT_ICON = "20";
	
	public static readonly  string MANOR_BUILDING_CATEGORY_NAME_ICON = "Mech";

	public static readonly  string MANOR_BUILDING_TAG_TIME = "Mech 1 Tag 23 Std 59 Min 59 Sek";

	public static readonly string MANOR_BUILDING_TAG_NAME = "Kommandozentrale";

	public static readonly string MANOR_BUILDING_TAG_LEVEL = "Lvl. 3";

	public static readonly string MANOR_BUILDING_TAG_SMALL_LEVEL = "Lvl. 3";

	public static readonly  string MANOR_GALAXY_UI_RETURN = "Rückkehr";
	
	/// <summary>
	/// Same text as IMMEDIATELY_COMPLETE and as entry 1 of BUILDING_FUNCTION_NAME; all three are
	/// kept apart, so a rewording must be repeated in each place that should change.
	/// </summary>
	public static readonly string MANOR_NORMAL_FINISH_BTN ="Jetzt beenden";


	//庄园浏览模式面板
	public static readonly string MANOR_VIEW_MODEMAN_UI_RETURN = "Rückkehr";

	public static readonly string MANOR_VIEW_MODEMAN_UI_SIEGE = "Angriff";

	public static readonly string MANOR_VIEW_MODEMAN_UI_CHANGE_OPPO = "Feind wechseln";

	public static readonly string MANOR_VIEW_MODEMAN_UI_OPPO_FAILURE_LOSS = "Verlust";

	public static readonly string MANOR_VIEW_MODEMAN_UI_OPPO_AVAILABLE_RESOURCES = "Verfügbare Beute";

	public static readonly string MANOR_VIEW_MODEMAN_UI_OPPO_COMMANDER = "Feindlicher Kommandeur";

	public static readonly string MANOR_VIEW_MODEMAN_UI_OPPO_UNION = "Deine Allianz";


	/// <summary>
	/// Same text as PLUNDER_STORE further down, stored as a separate field.
	/// </summary>
	public static readonly string MANOR_VIEW_MODEMAN_UI_PLUNDER_STORE = "Beuteladen";


	//军团管理页面
	public static readonly  string ALLIANCE_APPLY_UI_RETURN = "Zurück";

	public static readonly  string ALLIANCE_APPLY_UI_TITLE = "Allianz verwalten";

	public static readonly  string ALLIANCE_APPLY_UI_NAME_LABEL = "Spieler einreichen";

	/// <summary>
	/// Same "Lvl." as LEVEL; this copy belongs to the alliance management labels and can be changed
	/// alone.
	/// </summary>
	public static readonly  string ALLIANCE_APPLY_UI_LEVEL_LABEL = "Lvl.";

	public static readonly  string ALLIANCE_APPLY_UI_DATE_LABEL = "Level Anfrageszeit";

	public static readonly  string ALLIANCE_APPLY_UI_NOTICE_LABEL = "Mitteilung";

	public static readonly  string ALLIANCE_APPLY_UI_LIMITE_LABEL = "Erfordertes Lvl.";

	public static readonly  string ALLIANCE_APPLY_UI_GROUP_LABEL = "QQ-Gruppe";

	public static readonly  string ALLIANCE_APPLY_UI_TYPE_LABEL = "Typ";

	public static readonly  string ALLIANCE_APPLY_UI_MODIFY_LABEL = "Info bearbeiten";

	public static readonly  string ALLIANCE_APPLY_UI_DISMISS_LABEL = "Allianz aufkündigen";
	
	//玩家搜索军团名称
	public static readonly string ALLIANCE_CAMPAIGN_ICON_NAME = "Zergstützpunkt";
	
	//玩家搜索军团名称
	public static readonly string ALLIANCE_CAMPAIGN_ICON_SPRITE = "Angriff";

	public static readonly string HOME_STAR = "Angriff [Heimatplanet]";

	public static readonly string JUMP_STATUS_CAN_JUMP = "[Übergang verfügbar]";

	public static readonly string JUMP_STATUS_CAN_ATTACK = "[Angriff verfügbar]";

	/// <summary>
	/// Two slots: {0} is the destination, shown in green, and {1} is the Helium-3 amount, shown in
	/// cyan; "\n" starts each new line. replace(JUMP_NEED, new[]{"Vega","200"}) gives "Übergang zu:
	/// [00ff00]Vega[-]\n erfordert [00ffff]200 Helium 3[-] Ressourcen.\nMöchtest du den Übergang
	/// durchführen?".
	/// </summary>
	public static readonly string JUMP_NEED = "Übergang zu: [00ff00]{0}[-]\n erfordert [00ffff]{1} Helium 3[-] Ressourcen.\nMöchtest du den Übergang durchführen?";

	/// <summary>
	/// Uses the same two slots in the same places as JUMP_NEED and differs only in the last
	/// sentence, so one key array can fill either template.
	/// </summary>
	public static readonly string JUMP_NO_NEED = "Übergang zu: [00ff00]{0}[-]\n erfordert [00ffff]{1} Helium 3[-] Ressourcen.\nWir haben derzeit nicht genügend Ressourcen.";

	//通往同一阵营的星球
	public static readonly string JUMP_ATTACK_HOME_STAR = "Heimatplanet desselben Lagers. Angriff nicht möglich.";

	//攻击星球，需要资源，英雄等级足够
	public static readonly string JUMP_ATTACK_NEED = "Angriffsziel: [ff0000]{0}[-]\n erfordert [00ffff]{1} Helium 3[-]-Ressourcen. \nMöchtest du wirklich angreifen?";

	//攻击星球，需要资源，不足够
	public static readonly string JUMP_ATTACK_NO_NEED = "Angriffsziel: [ff0000]{0}[-]\n erfordert [00ffff]{1} Helium 3[-]-Ressourcen. \nWir haben derzeit nicht genügend Ressourcen.";

	public static readonly string CARGO_SHIP = "Galaxiepirat";

	public static readonly string REBEL_PLANET = "Rebellenmission";

	/// <summary>
	/// {0} is the only colored value; {1} and {2} are plain, and two spaces come before "Preise".
	/// replace(STELLAR_INFO, new[]{"Vega","3","2"}) gives "Galaxie [ffff00]Vega[-] Raumschiff 3
	/// Preise 2".
	/// </summary>
	public static readonly string STELLAR_INFO = "Galaxie [ffff00]{0}[-] Raumschiff {1}  Preise {2}";
	//拥挤程度

	public static readonly string[] CONGRESTION_LEVEL = new string[]{"[00ff00]Spärlich[-]","[ff7f00]Normal[-]","[ff0000]Voll[-]"};

	//通用机甲图纸不足
	public static readonly string ALL_MECH_BLUEPRINT_NOT_ENOUTH_ = "Nicht genügend Allzweck-Pläne";

	//通用机甲紫色图纸不足
	public static readonly string ALL_MECH_HIGH_BLUEPRINT_NOT_ENOUTH_ = "Nicht genügend hochwertige Allzweck-Pläne!";

	//机甲材料碎片不足
	public static readonly string FRAGMENT_MECH_HIGH_BLUEPRINT_NOT_ENOUTH_ = "Nicht genügend Ausrüstungsbeschläge!";

	#region 新手引导相关

	//引导1
	public static readonly string GUIDE_ITEM1_ENEMY_THREAT_BASE = "Sehr schön! Um unseren Stützpunkt herum gibt es immer noch feindliche Lager, die jederzeit eine Bedrohung darstellen können.";
	
	public static readonly string GUIDE_ITEM1_NOW_ACTIVE_ATTACK = "Wir sollten etwas unternehmen und diese Lager besiegen.";

	public static readonly string GUIDE_ITEM1_TYRANT_TANK_ATTACK = "Tyrannenpanzer zur Beseitigung dieser Soldaten aktivieren.";

	/// <summary>
	/// In the tutorial groups, the LABEL fields are short action phrases and the others are full
	/// sentences. None has a slot, so all of them are shown as written.
	/// </summary>
	public static readonly string GUIDE_ITEM1_LABEL_OPEN_TYRANT = "Tyrann aktivieren";

	//引导2
	public static readonly string GUIDE_ITEM2_TRAINING_ARMS_FIREBAT = "Schön! Wenn der Bau deines Armeelagers abgeschlossen ist, kannst du neue Einheiten im [ff7f00]Feuerschlag[-] ausbilden. Der [ff7f00]Feuerschlag[-] kann Flächenschaden gegen Feinde anrichten und verfügt über große Mengen an HP.";
	
	public static readonly string GUIDE_ITEM2_RESIST_NOW_ATTACK = "kann vorne den feindlichen Angriff abwehren, während wir unseren nächsten Angriff vorbereiten.";

	public static readonly string GUIDE_ITEM2_GUNMAN_CANNOT_RESIST_ENEMY_ATTACK = "Der Feind ist zu stark. Unsere Grenadiere können keinen Widerstand leisten.";
	
	public static readonly string GUIDE_ITEM2_FIREBAT_ATTRACT_ENEMY_ATTACK = "Setze den Feuerschlag vorne frei und ziehe die Kraft des Feindes an.";

	public static readonly string GUIDE_ITEM2_LABEL_THROW_FIREBAT = "Feuerschlag freisetzen";
	
	public static readonly string GUIDE_ITEM2_NEED_FIREBAT_SUPPORT = "Wir brauchen Feuerschlag-Unterstützung.";
	
	public static readonly string GUIDE_ITEM2_LABEL_SELECT_FIREBAT = "Feuerschlag auswählen";
	
	//引导3
	public static readonly string GUIDE_ITEM3_ALREADY_FOR_FIGHT = "Vorbereitung abgeschlossen. Treten wir den Provokationen der Feinde gegenüber.";

	//引导4
	public static readonly string GUIDE_ITEM4_CONTROL_SUPPORT_HUNTER_CAR = "Die Zentrale hat uns ein gepanzertes [ff00ff]Greyhound[-]-Auto als Unterstützung geschickt.";

	/// <summary>
	/// Unit names in these lines are wrapped in their own color runs, such as [ff0000]…[-]; each
	/// run is closed inside the same string, so the strings can be joined without leaving a color
	/// open.
	/// </summary>
	public static readonly string GUIDE_ITEM4_HUNTER_SHIELD_CANNON_ATTACK = "Wehre mit dem Schild des Greyhounds den Angriff der [ff0000]Kanone[-]ab!";
	
	public static readonly string GUIDE_ITEM4_LABEL_OPEN_SHIELD = "Schild aktivieren";
	
	public static readonly string GUIDE_ITEM4_CONTROL_TRANSPORT_HUNTER_MECH = "Die Zentrale hat ein gepanzertes [ff00ff]Greyhound[-]-bereiftes Auto ausgesandt.";

	//引导5
	public static readonly string GUIDE_ITEM5_CONTROL_SEND_VAGRANT_SUPPORT = "Die Zentrale hat einen [ff7f00]Wanderer[-]-Mech zur Unterstützung ausgesandt.";

	public static readonly string GUIDE_ITEM5_SET_DEADMAN_AS_FIRE_TARGET = "Der feindliche Todesgott bittet um Unterstützung. Lege ihn als dein volles Kraftziel fest!";
	
	public static readonly string GUIDE_ITEM5_LABEL_CLICK_FIRE = "Auf volle Kraft tippen";

	public static readonly string GUIDE_ITEM5_CONTROL_TRANSPORT_VAGRANT_MECH = "Die Zentrale hat einen [ff00ff]Wanderer[-]-Mech ausgesandt.";
	#endregion

	#region 剧情演示相关

	//描述1
	public static readonly string BASE_STRONG_ATTRACT_ENEMY = "Die Ausweitung unseres Stützpunkts hat die Aufmerksamkeit einiger feindlicher Kräfte erregt.";
	
	public static readonly string AREADY_FOR_FIGHT_ENEMY = "Wir müssen uns auf die Konfrontation mit diesen Feinden vorbereiten.";

	public static readonly string CLICK_SELECT_DEFENSE_WAR = "Für Verteidigungskrieg tippen.";

	//描述2
	public static readonly string AIRBORNE_WAREHOUSE_LANDED_READY = "Drop Pod ist gelandet. Bereit für das Gefecht!";

	public static readonly string LANDER_READY_DROPPED_SOLDIERS = "Landekapsel vorbereitet. Sende deine Soldaten zur Unterstützung aus";

	public static readonly string DROPPED_MORE_SOLDIERS = "Mehr Soldaten entsenden";
	
	public static readonly string LOSE_BY_ATTACK_NEED_SOLDIERS = "Der Angriff hat Verluste verursacht. Sende neue Versorgung";

	//描述3
	public static readonly string NOW_OPEN_SHIELD = "Los! Öffne den Schild!";

	//描述4
	public static readonly string VAGRANT_LASER_ATTACK_CAUSE_LARGE_DAMAGE = "Der Laserangriff des Wanderers kann einem einzelnen Ziel großen Schaden zufügen";
	
	//描述5
	public static readonly string TANK_TURNTO_SIEGE_MODE_ENHANCED_FIRE = "Der Belagerungspanzer kann für mehr Kraft auf den Invasionsmodus eingestellt werden";
	
	//描述6
	public static readonly string STARWAR_WARSHIP_PARTICLE_CANNON_AREADY = "Partikelkanonen der Raumschiffe sind bereit. Feuer!";

	public static readonly string LABEL_RELEASE_PARTICLE_CANNONE = "Partikelkanone abfeuern";
	
	//描述7
	public static readonly string CLICK_SELECT_DROP_SOLDIER = "Zum Einsatz von Soldaten tippen";
	
	/// <summary>
	/// The CLICK_ instructions and the short LABEL_ phrases alternate through this block; none
	/// takes a slot.
	/// </summary>
	public static readonly string LABEL_SELECT_SOLDIER = "Soldaten auswählen";

	public static readonly string CLICK_SCREEN_POSITION_TO_DROP = "Zur Positionswahl für den Einsatz tippen";

	public static readonly string LABEL_DROP_SOLDIER = "Soldaten einsetzen";

	//描述8
	public static readonly string CLICK_MECH_RELEASE_SKILL = "Mech zur Freisetzung der Fähigkeit antippen";
	
	public static readonly string LABEL_RELEASE_SKILL = "Fähigkeit freisetzen";

	public static readonly string CLICK_SCREEN_SELECT_SKILL_TARGET = "Zur Auswahl des Fähigkeitsziels tippen";

	public static readonly string LABEL_SELECT_TARGET = "Ziel auswählen";



	/// <summary>
	/// The lines from here to AREA_IS_US are fixed story sentences without slots or color markup.
	/// </summary>
	public static readonly  string ATTENTION_FIND_BIG_MECH = "Achtung, Einheiten! Ein großer, feindlicher Mech wurde gesichtet!";

	public static readonly string BEEN_ATTACK_TROOPS_LOSE = "Wir werden angegriffen. Unsere Truppen sind geschlagen.";

	public static readonly string HUNTER_MECH_RESIST_LASER_NEED_TIME = "Unser Greyhound-Mech besitzt starke Abwehrfähigkeiten gegen Laserstrahlen. Es dauert aber, bis er aufgeladen ist.";

	public static readonly string LASER_NOT_CONTINUOUS_EMISSION_TAKE_TIME_CHARGE = "Der Laser scheint nicht durchgängig zu funktionieren. Wir sollten ihn bald aufladen!";

	public static readonly string SUCCESS_RESIST_ATTACK = "Gut gemacht! Wir haben den Angriff erfolgreich abgewehrt!";

	public static readonly string AFTER_LASER_WEAKNESS_ATTACK = "Das Luftloch wird nach den Laserschüssen sichtbar sein. Nutze die Chance und greife dann an!";

	public static readonly string AREA_IS_US = "Super! Dieser Bereich gehört nun uns!";

	#endregion

	#region 飘字提示规范相关

	public static readonly string READ_CONFIGURATION_INFORMATION = "Konfigurationsdaten werden gelesen...";

	public static readonly string PLEASE_LATER = "Bitte warten";

	/// <summary>
	/// Ends with " \n", so any detail appended after it starts on a new line.
	/// </summary>
	public static readonly string FAIL_READ_CONFIGURATION = "Konfigurationsdaten konnten nicht gelesen werden. \n";

	/// <summary>
	/// Despite its name, holds the retry wording; the plain confirmation word "OK" is in SURE,
	/// SURE_LABER and MANOR_CREATE_OK_UI_LABEL.
	/// </summary>
	public static readonly string CONFIRM_LABEL = "Erneut versuchen";

	public static readonly string READ_CONFIGURATION_INFORMATION_COMPLELIT = "Konfigurationsdaten wurden gelesen.";

	public static readonly  string ERR_INPUT_RE_INPUT="Du hast inkorrekte Angaben gemacht. Bitte erneut eingeben.";
	
	/// <summary>
	/// Ends with a colon and no slot, so a reason is appended after it rather than put in by
	/// replace.
	/// </summary>
	public static readonly  string FAIL_REGISTER ="Registrierung fehlgeschlagen:";
	
	public static readonly  string USER_NAME_EXIT_RE_INPUT="Das Konto besteht bereits. Bitte erneut eingeben.";
	
	public static readonly  string PWD_LENGHT_ERR_RE_INPUT="Die Länge des Passworts ist inkorrekt. Bitte erneut eingeben.";
	
	public static readonly  string USER_NAME_LENGHT_ERR_RE_INPUT="Die Länge des Benutzernamen ist inkorrekt. Bitte erneut eingeben.";
	
	public static readonly  string FAIL_REGISTER_RETRY_LATER="Registrierung fehlgeschlagen. Bitte später erneut versuchen.";

	public static readonly  string FAIL_LOGIN_CAN_NOT_CONNET_SERVICE ="Anmeldung fehlgeschlagen: Verbindung zum Server nicht möglich.";
	
	public static readonly  string PWD_ERR_RE_INPUT="Inkorrektes Passwort. Bitte erneut eingeben.";
	
	public static readonly  string USER_NAME_NOT_EXIT_RE_INPUT="Das Konto existiert nicht. Bitte erneut versuchen.";
	
	public static readonly  string FAIL_LOGIN_RETRY_LATER="Anmeldung fehlgeschlagen. Bitte erneut versuchen.";

	public static readonly  string FAIL_REQUEST_CAN_NOT_CONNET_SERVICE="Anfrage fehlgeschlagen: Verbindung mit Server nicht möglich.";
	
	/// <summary>
	/// Like FAIL_REGISTER, it ends with a colon, and the failure detail is appended after it.
	/// </summary>
	public static readonly  string FAIL_REQUEST="Anfrage fehlgeschlagen:";

	public static readonly  string FAIL_REQUEST_INFO="Anfrage fehlgeschlagen: Dekodierung fehlgeschlagen, o ist ungültig.";

	public static readonly  string FAIL_REQUEST_RESUALT_NULL="Anfrage fehlgeschlagen: Ergebnis ist leer.";
	
	public static readonly  string CONNECT_INTERRUPT_CLICK_CONNECT="Verbindung fehlgeschlagen. Zum erneuten Verbinden tippen...";
	
	public static readonly  string NETWORD_ERR_RETRY_LATER="Netzwerkfehler. Bitte später erneut versuchen.";

	public static readonly  string FAIL_CHECK_WRONG_PARAMETER="Verifizierung fehlgeschlagen: der angegebene Parameter ist inkorrekt.";
	
	public static readonly  string PACKAGE_TYPE_NOT_EXIST="Der Geschenktyp existiert nicht.";
	
	public static readonly  string APPLICATION_NOT_EXIST="Die Anwendung existiert nicht.";
	
	public static readonly  string OTHER_ERRORS_UNKNOWN_ERROR ="Anderer Fehler, unbekannter Fehler.";
	
	/// <summary>
	/// The gift-code messages from here to LEVEL_LIMIT_NOT_MATCH are complete sentences without
	/// slots, one for each outcome.
	/// </summary>
	public static readonly  string EXCHANGE_CODE_ERR_OR_NO="Der Geschenkcode ist entweder inkorrekt oder existiert nicht.";
	
	public static readonly  string EXCHANGE_CODE_BEEN_USED="Der Geschenkcode wurde bereits verwendet";
	
	public static readonly  string EXCHANGE_CODE_NOT_USE="Der Geschenkcode wurde noch nicht aktiviert";
	
	public static readonly  string GAME_RESTRICTIONS_NOT_MATCH ="Spielbeschränkung. Der Code stimmt nicht überein.";
	
	public static readonly  string LARGE_AREA_LIMIT_NOT_MATCH ="Zonensbeschränkung. Diese Zone stimmt nicht überein";
	
	public static readonly  string SERVICE_LIMIT_NOT_MATCH="Serverbeschränkung. Der Server stimmt nicht überein";
	
	public static readonly  string ACCOUNT_LIMIT_NOT_MATCH="Kontobeschränkung. Das Konto stimmt nicht überein";
	
	public static readonly  string COUNT_LIMIT_TYPE_GET_REACHED_MAXIMUM="Begrenzte Chancen. Du hast bereits die maximale Zahl an Geschenkpaketen der gleichen Art angefordert.";
	
	public static readonly  string LEVEL_LIMIT_NOT_MATCH ="Levelbeschränkung. Das Level stimmt nicht überein";
	
	public static readonly  string BUY_NO_COUNT_UPGRADE_VIP_GET_COUNT ="Du hast alle Kaufchancen aufgebraucht. Werte das VIP-Level auf, um mehr Kaufchancen zu erhalten.";

	public static readonly  string CHALLENGE_GET_REACHED_MAXIMUM_UPGRADE_VIP_GET_COUNT = "Du hast heute das Maximum an Herausforderungschancen erreicht. Werte das VIP-Level auf, um mehr Chancen zu erhalten.";

	public static readonly  string NOT_JOIN_UNION ="Beitritt zur Allianz nicht möglich!";

	public static readonly  string CAN_NOT_BUILD_HERE ="Bau nicht möglich!";
	
	public static readonly  string UNION_SKILL_REACHED_MAXIMUM ="Du hast die maximale Zahl an Allianzfähigkeiten erreicht!";
	
	public static readonly  string SEND_APPLY_PLEASE_WAIT="Beitrittsanfrage für die Allianz wurde gesendet. Bitte habe Geduld!";

	public static readonly  string NO_REPEAT_SPEAK="Bitte wiederhole deine Nachricht nicht.";

	public static readonly  string JOIN_ALLIANCE_FIRST="Bitte tritt zunächst einer Allianz bei!";
	
	public static readonly  string DIAMOND_NOT_ENOUGH="Nicht genügend Diamanten!";
	
	public static readonly  string ALLIANCE_NOT_EXIST="Die Allianz existiert nicht!";
	
	public static readonly  string HELL_MISSILE_REACHED_MAXIMUM="Du hast das Maximum an Höllenfeuer erreicht. Erhalten nicht möglich!";
	
	public static readonly  string TREATMENT_COUNT_REACHED_MAXIMUM="Du hast das Maximum an Heilungsradius erreicht. Erhalten nicht möglich!";
	
	public static readonly  string IONCANNON_COUNT_REACHED_MAXIMUM="Du hast das Maximum an Ionenkanonen erreicht. Erhalten nicht möglich!";
	
	public static readonly  string ALLIANCE_NOT_ACCEPT="Die Allianz nimmt keine anderen auf!";
	
	public static readonly  string UNKNOWN_ERR="Unbekannter Fehler!";
	
	public static readonly  string ALLIANCE_NAME_REPEAT="Wiederholender Allianzname!";
	
	public static readonly  string POSITION_FULL="Die Position hat die Maximalzahl erreicht!";
	
	public static readonly  string GAS_NOT_ENOUGH="Nicht genügend Gas!";
	
	/// <summary>
	/// Same text as CANT_BUILD_RESOURCECAPACITY, kept as a separate field.
	/// </summary>
	public static readonly  string WAREHOUSE_CAPACITY_NOT_ENOUGH_UPGRADE="Nicht genügend Speicherplatz. Bitte werte den Speicher auf.";
	
	//检查更新相关提示
	public static readonly  string NETWORD_NOT_CONNET_PLEASE_CONNET_RETAY="Dein Gerät ist nicht mit dem Netzwerk verbunden. Bitte verbinde dich mit dem Netzwerk und versuche es erneut...";

	public static readonly  string VERSION_UPDATE_WAIT="Version wird aktualisiert. Bitte warten... 0/";
	
	public static readonly string UPDATE_NOT_DONE_RETAY="Aktualisierung noch nicht abgeschlossen. Tippen und erneut versuchen.";

	public static readonly string FAIL_UPDATE_RETAY="Aktualisierung der Version fehlgeschlagen. Tippen und erneut versuchen...";

	public static readonly string VERSION_UPDATE_WAIT_0="Version wird aktualisiert. Bitte warten... 0/";
	
	public static readonly string UPDATE_DONE_RESTART_CLICK_QUIT="Du hast alle Aktualisierungen abgeschlossen. Bitte starte das Spiel neu. Tippe auf Neustart.";
	
	/// <summary>
	/// Ends with a colon, and the package size is appended after it.
	/// </summary>
	public static readonly string UPDATE_PACKAGE_LENGHT="Aktualisierung Paketgröße:";
	
	/// <summary>
	/// Contains "\n", so the question falls on its own line; UPDATE_NOW and UPDATE_LATER hold the
	/// two answer wordings.
	/// </summary>
	public static readonly string CHECK_NO_WIFI_USE_CURRENT_NET="Du bist nicht mit einem WLAN-Netzwerk verbunden. \nMöchtest du das aktuelle Netzwerk nutzen, um mit der Aktualisierung fortzufahren?";
	
	public static readonly string UPDATE_NOW="Jetzt aktualisieren";
	
	public static readonly string UPDATE_LATER="Später aktualisieren";
	
	public static readonly string CHECK_VERSION_FAIL_RETRY="Überprüfung der Version fehlgeschlagen. Tippen und erneut versuchen...";
	
	public static readonly string ARMY_ALL_BUSY="Alle Feinde der Zielgalaxie befinden sich im Kampf. Bitte warten!";

	public static readonly string ALLIANCE_NOTEQUAL_PLAYER_SIDE="Diese Gilde gehört zum feindlichen Lager. Beitritt nicht möglich!";

	public static readonly string PLAYER_ALL_BUSY="Der Spieler kämpft gerade. Bitte warten!";

	/// <summary>
	/// Three status words at indexes 0 to 2; each ends with the [-] close marker.
	/// </summary>
	public static readonly string[] SERVER_INFO= new string[]{"Neuer Server[-]","Wartung[-]","Voll[-]"};

	//技能书
	public static readonly string JI_NENG_SHOU_CE="Fähigkeitshandbuch";
	public static readonly string STAR_WAR_CRYSTAL="Kristall";
	public static readonly string STAR_WAR_CRYSTAL_DESC="In der Galaxie haben sich Kristalle angesammelt. Je mehr du spielst, desto niedriger die Kristallproduktion.";
	public static readonly string STAR_WAR_GAS="Gas";
	public static readonly string STAR_WAR_GAS_DESC="In der Galaxie hat sich Gas angesammelt. Je mehr du spielst, desto niedriger die Gasproduktion.";
	public static readonly string HE_3="Helium-3";
	public static readonly string HE_3_DESC="Für den Übergang zwischen Galaxien. Wird automatisch in der Galaxie eingesammelt.";
	public static readonly string MORALE="Moral";
	public static readonly string MORALE_DESC="Die Moral sinkt mit jedem Kampf. Sobald die Moral 0 erreicht, wirst du zu deinem Heimatplaneten zurückgeschickt.";
	public static readonly string STAR_WAR_SCORE_DESC="Wenn der Galaxiekrieg endet, erhältst du je nach Punkte-Ranking Preise, während gleichzeitig die EXP deiner Allianz steigen.";
	/// <summary>
	/// {0} takes a ready-made duration string. For example, with getTime(3725) as the key, {0}
	/// becomes "[b][ffff00]1[-][/b] Std[b][ffff00]2[-][/b] Min", because getTime stops after its
	/// default two units and so drops the 5 seconds.
	/// </summary>
	public static readonly string STAR_WAR_PREPARE_TIME="{0} bis zum Beginn des Galaxiekriegs";
	public static readonly string STAR_WAR_FIGHT_TIME="{0} bis zum Ende des Kampfes";
	/// <summary>
	/// Worded differently from STAR_WAR_FINISHED further down; they are separate fields, so
	/// changing one leaves the other as it was.
	/// </summary>
	public static readonly string STAR_WAR_FINISH_TIME="Galaxiekrieg hat schon beendet";
	public static readonly string PACKAGE_COMPOSE="Möchtest du hochwertige Pläne fertigen?";
	/// <summary>
	/// The count in {0} is red, and the full-width "！" falls on its own line after "\n".
	/// </summary>
	public static readonly string PACKAGE_COMPOSE_NOT_ENOUTH="Nicht genügend Fragmente. Es sind [ff0000]{0}[-] hochwertige Pläne erforderlich\n！";
	public static readonly string BUILDED_COMPLELET="Bauen abgeschlossen";
	public static readonly string UPDATE_COMPLELET="Aufwerten abgeschlossen";
	public static readonly string RESEARCH_COMPLELET="Forschen abgeschlossen";
	public static readonly string ALLIANCE_DAILY_GOODS="Tägliche Versorgungsgüter von Allianz";
	public static readonly string COMMAND_LEVEL_REACHED="Die Verteidigungskrieg-Funktion wird freigeschaltet, wenn der Kommandeur Lvl. {0} erreicht hat!";
	public static readonly string BUILDING_LABEL="Gebäude";
	public static readonly string CONGRATULATIONS="Glückwunsch";
	public static readonly string UPDATE_TO="Aufwerten auf";
	/// <summary>
	/// {0} and {1} are placed next to each other with nothing between, so any space or separator
	/// must be inside the keys; {2} comes after the fixed words.
	/// </summary>
	public static readonly string GET_WARSHIP="{0}{1} hat Raumschiff gewonnen {2}";
	public static readonly string GETON_COMPETITIVE_NO_="{0}{1} erreicht in der Arena {2} Platz";
	public static readonly string GETON_RANKING_NO_="{0}{1} erreicht in Trophäen-Ranking {2} Platz";
	public static readonly string CREATED_ALLIANCE="{0}{1}  hat die Allianz gegründet . Willkommen!";
	public static readonly string UPGRADE_TO_PURPLE="Du hast Mech {0} auf lila aufgewertet!";
	/// <summary>
	/// "5 Sterne" is fixed text; only the mech name goes into {0}.
	/// </summary>
	public static readonly string UPGRADE_TO_TOP_STAR="Du hast Mech {0} auf max. Level 5 Sterne aufgewertet!";
	public static readonly string GET_PURPLE_HERO="Lila Helden gewonnen";
	public static readonly string TAKE_HERO_UPGRADE_TO_TOP_STAR="Du hast den Held {0} auf max. Level 5 Sterne aufgewertet";

	public static readonly string SURPLUS_TODAY="Heute verbleibt {0}";

	/// <summary>
	/// A bare word with no number; the count is joined to it by the caller.
	/// </summary>
	public static readonly string COUNT_TIME="Mal";
	public static readonly string SURE_LEADER_GET_TO_MEMBER="Möchtest du dieses Mitglied wirklich als Allianzleiter festlegen?";
	
	public static readonly string ONLY_LEADER_CAN_GET_TO_MEMBER="Nur der Allianzleiter kann seine eigene Position anderen übertragen!";
	
	public static readonly string ONLY_LEADER_CAN_ORDER_MEMBER_AS_DEPUTY="Nur der Allianzleiter kann andere zum Vizeleiter ernennen!";
	
	public static readonly string NO_DISQUALIFICATION_SELF="Du kannst deine Aufgabe nicht aufheben!";
	
	public static readonly string ONLY_LEADER_DISQUALIFICATION="Nur der Allianzleiter kann die Positionen anderer aufheben!";
	
	public static readonly string NO_FIRE_SELF_QUIT="Du kannst dich nicht selbst feuern. Bitte verlasse stattdessen die Allianz.";
	
	public static readonly string NO_FIRE_JOB_MEMBER_QUIT="Du kannst ein Mitglied dieser Position nicht feuern. Bitte entbinde es zunächst seiner Aufgabe.";
	
	public static readonly string SURE_FIRE_MEMBER="Möchtest du das Mitglied wirklich feuern?";
	
	public static readonly string ONLY_LEADER_DEPUTY_FIRE_MEMBER="Nur Allianzleiter und Vizeleiter können Mitglieder feuern!";

	/// <summary>
	/// The three alliance role names, each a separate field without slots.
	/// </summary>
	public static readonly string ALLIANCE_LEADER="Allianzleiter";
	
	public static readonly string ALLIANCE_MEMBER="Mitglied";
	
	public static readonly string ALLIANCE_DEPUTY_LEADER="Vizeleiter";

	public static readonly string REACHED_TOP_LEVEL="Max. Level";

	public static readonly string BEEN_SET="Eingestellt";

	public static readonly string SET_DEFAULT="Als Standard festlegen";
	
	public static readonly string RESOURCE_SHORTAGE_NEED_SPEND="Nicht genügend Ressourcen. Setze [ff00ff]{0} Diamanten[-]für den Kauf von[ffff00] ein";

	/// <summary>
	/// NEED_GAS and NEED_CRYSTAL each open and close their own yellow run around the amount, so
	/// they can be joined with pieces such as AND_ without leaving a color open. replace(NEED_GAS,
	/// new[]{"500"}) gives "[ffff00]500 Gas[-]".
	/// </summary>
	public static readonly string NEED_GAS="[ffff00]{0} Gas[-]";

	public static readonly string NEED_CRYSTAL="[ffff00]{0} Kristall[-]";

	/// <summary>
	/// Has no surrounding spaces, so joining it to other pieces needs spaces added on both sides.
	/// </summary>
	public static readonly string AND_="und";

	/// <summary>
	/// The period after {0} makes an ordinal: replace(DAY_NO_, new[]{"3"}) gives "3. Tag".
	/// </summary>
	public static readonly string DAY_NO_="{0}. Tag";

	/// <summary>
	/// Starts with a space, so it can be joined directly after a word.
	/// </summary>
	public static readonly string DOUBLE_=" Doppel";

	public static readonly string NOTICE="Mitteilung";

	public static readonly string ACTIVITIES="Ereignis";
	//签到
	public static readonly string MONTH_TOTAL_SIGN="Gesammelte {0} Mal dieses Monats ";

	/// <summary>
	/// Opens a yellow run with [ffff00] but doesn't close it; whatever is appended stays in that
	/// run until a [-] follows.
	/// </summary>
	public static readonly string LAST_RE_SIGN_TIME="Restchancen: [ffff00]";

	public static readonly string DAILY_SIGN_PACKAGE="Tägliches Anmeldungsgeschenkpaket";

	/// <summary>
	/// Holds a not-yet-signed-in message, the same opening sentence as TODAY_NOT_SIGN_USE_RE_SIGN.
	/// </summary>
	public static readonly string TODAY_SIGNED="Du hast dich heute nicht angemeldet!";

	public static readonly string TODAY_NOT_SIGN_USE_RE_SIGN="Du hast dich heute nicht angemeldet! Bitte melde dich an, um die Funktion Wiederherstellen zu nutzen!";

	public static readonly string TODAY_RE_SIGN_TIME_FINISH="Du hast heute alle Wiederherstellungschancen aufgebraucht!";

	public static readonly string FREENZE_TIME_NO_CHALLENGE="Die Pause ist noch nicht vorbei. Herausforderung nicht möglich";

	public static readonly string CHALLENGE_TIMES_OUT_BUY_CHALLENGE="Du hast heute alle Herausforderungschancen aufgebraucht. Bitte weitere Chancen kaufen";

	public static readonly string PLAYER_NO_GUARD_NO_CHALLENGE="Der Spieler hat keine Verteidigungsarmee. Herausforderung nicht möglich!";

	/// <summary>
	/// A single slot for the diamond count, placed inside the magenta run.
	/// </summary>
	public static readonly string COST_DIAMAND_BUY_FREEZE_TIME="Möchtest du wirklich für [ff00ff]{0} Diamanten [-] Pausenzeit erweben?";

	public static readonly string CHECK_SPECIAL_RIGHT="Privileg überprüfen";

	public static readonly string COST_DIAMAND_BUY_ARENA_CHALLENGE_TIME="Möchtest du wirklich für [ff00ff]{0} Diamanten [-] Arenaherausforderungschancen kaufen?";

	/// <summary>
	/// Same words as VICTORY and LOSE near the top; RANKING_UP_TO and RANKING_DOWN_TO each take the
	/// number of places in {0}.
	/// </summary>
	public static readonly string WIN="Sieg";

	public static readonly string RANKING_UP_TO="Ranking um {0} gestiegen";

	public static readonly string FAILURE="Niederlage";

	public static readonly string RANKING_DOWN_TO="Ranking um {0}  gesunken";

	/// <summary>
	/// TIME_MINUTE and TIME_BEFORE are short words without spaces, so the caller supplies the
	/// number and the spacing.
	/// </summary>
	public static readonly string TIME_MINUTE="Min";

	public static readonly string TIME_BEFORE="Vor";

	/// <summary>
	/// Same text as TODAY_SURPLUS_TIME; it ends with a colon, and the count is appended after it.
	/// </summary>
	public static readonly string TODAY_LAST_DEFENSE_TIME="Chancen für heute:";
	
	
	//商店相关
	//挑战商店
	public static readonly string CHALLENGE_STORE="Herausforderungsladen";

	/// <summary>
	/// Each store has three fields: a store name, a currency name and a not-enough message. No
	/// slots are used, so the amounts are shown elsewhere.
	/// </summary>
	public static readonly string CHALLENGE_CURRENCY_NOT_ENOUGH="Nicht genügend Herausforderungsmünzen";

	public static readonly string CHALLENGE_CURRENCY="Herausforderungsmünzen";
	//竞技商店
	public static readonly string ARENA_STORE="Duellladen";
	
	public static readonly string ARENA_CURRENCY_NOT_ENOUGH="Nicht genügend Duellmünzen";

	public static readonly string ARENA_CURRENCY="Duellmünzen";
	//掠夺商店
	public static readonly string PLUNDER_STORE="Beuteladen";
	
	public static readonly string PLUNDER_CURRENCY_NOT_ENOUGH="Nicht genügend Überfallmünzen";

	public static readonly string PLUNDER_CURRENCY="Beutemünzen";
	//军团商店
	public static readonly string ALLIANCE_STORE="Allianzladen";
	
	public static readonly string ALLIANCE_CURRENCY_NOT_ENOUGH="Nicht genügend Allianzmünzen";
	
	public static readonly string ALLIANCE_CURRENCY="Allianzmünzen";
	
	/// <summary>
	/// {0} is the required level.
	/// </summary>
	public static readonly string REACH_LEVEL="Lvl. {0} erreicht, um  Allianzmünzen zu kaufen können";
	
	public static readonly string SURE_BUY="Möchtest du das Produkt wirklich kaufen?";
	
	
	//游戏暂停提示
	public static readonly string LINE_UP="Aufstellung";

	public static readonly string CHECK_BASE="Besuchen";

	public static readonly string GAME_PAUSE_TIPS=" Spiel pausiert. Warten auf Befehl.";

	public static readonly string CONTINUE="Fortfahren.";

	public static readonly string QUIT="Ausgang";

	/// <summary>
	/// Ends with a colon, and the wave count is appended after it.
	/// </summary>
	public static readonly string DESTROYED_TIME="Wellen:";

	/// <summary>
	/// Ends with ":\n", so the technology names appended after it start on a new line.
	/// </summary>
	public static readonly string NEED_RESEARCH_TECHNOLOGY="erforderte Forschung der Technik:\n";

	public static readonly string RESOURCES="Ressource";

	public static readonly string ARMY="Armee";

	public static readonly string DEFEND="Verteidigung";

	public static readonly string ATTACK_VICTOR="Angriff erfolgreich";

	public static readonly string ATTACK_FAILURE="Angriff fehlgeschlagen";

	public static readonly string DEFEND_FAILURE="Verteidigung fehlgeschlagen";

	public static readonly string DEFEND_SUCCEED="Verteidigung erfolgreich";

	public static readonly string PERSON_EMAIL="Persönliche Nachricht";

	public static readonly string SYSTEM_EMAIL="Systemnachricht";

	public static readonly string ALLIANCE_EMAIL="Allianznachricht";

	public static readonly string UNREAD_EMAIL="Ungelesen";

	public static readonly string READED_EMAIL="Gelesen";

	public static readonly string REPLY_EMAIL="Beantwortet";

	public static readonly string DRAFT_EMAIL="Entwurf";

	public static readonly string COMMON_EMAIL="Allgemeine Nachricht";

	public static readonly string ALLIANCE_NOTICE="Allianzmitteilung";

	public static readonly string CREATE_ALLIANCE="Allianz gründen";

	public static readonly string WELCOME_JOIN_ALLIANCE="Willkommen in der Allianz";

	public static readonly string QUIT_ALLIANCE="Allianz verlassen";

	public static readonly string ALLIANCE_FIRE="Von Allianz gefeuert";

	public static readonly string APPLY_JOIN_ALLIANCE="Aufnahme in die Allianz beantragen";

	public static readonly string INVIT_JOIN_ALLIANCE="In die Allianz einladen";

	public static readonly string REFUSE_APPLY_JOIN_ALLIANCE="Aufnahmegesuch in die Allianz ablehnen";

	public static readonly string RECEIVE="Erhalten";

	public static readonly string RECEIVED="Erledigt";

	public static readonly string ACCEPTED="Akzeptiert";

	public static readonly string REFUSED="Abgelehnt";

	public static readonly string CONGRATULATIONS_SUCCESS="Glückwunsch. Du bist erfolgreich";

	public static readonly string AGREE_APPLY_SUCCEED_JOIN="Es hat deine Anfrage akzeptiert. Glückwunsch zum Beitritt zur Allianz";

	/// <summary>
	/// Ends in the middle of a sentence, after "dass du"; the text that completes it is appended
	/// after this string.
	/// </summary>
	public static readonly string SORRY_TELL="Leider müssen wir dir mitteilen, dass du";

	/// <summary>
	/// {0} is put in the middle of the sentence; for example, "X" gives "Du hast X. Bitte habe
	/// Geduld".
	/// </summary>
	public static readonly string YOU_WERE="Du hast {0}. Bitte habe Geduld";
	//聊天框
	public static readonly string CHAT_FUN_AFTER_10_LEVEL="Die Chatfunktion wird freigeschaltet, wenn der Spieler Lvl. 10 erreicht hat!";

	public static readonly string ANONYMOUS="Anonym";

	public static readonly string NO_SEND_EMPTY_CONTENT="Du kannst keine leeren Nachrichten senden";
	//聊天框			"系统消息","世界聊天","国家聊天","军团聊天"
	public static readonly string[] CHAT_CHANNEL=new string[]{
		"Systemmitteilung","Weltchat","Lagerchat","Allianzchat"};
	
	//建筑消耗
	public static readonly string LEVEL_REMOVE="Lvl. zur Entfernung";

	public static readonly string WAREHOUSE_FULL_NO_GAIN="Dein Speicher ist voll. Ernte nicht möglich!";

	/// <summary>
	/// {0} is the level shown before "Lvl.".
	/// </summary>
	public static readonly string LEVEL_NOT_ENOUGH="Level nicht ausreichend auf {0} Lvl. Entfernung nicht möglich!";

	public static readonly string DAIMOND_NOT_ENOUGH_NOT_REMOVE="Nicht genügend Diamanten. Entfernung nicht möglich!";

	public static readonly string REMOVE_REWARD="Entfernungspreise";

	public static readonly string LEVEL_REARRCH="Level erreicht {0} Lvl. zur Freischaltung des nächsten Bereichs";
	
	public static readonly string PERFECT_CLEARANCE_AWARD="Preise für perfektes Spiel";
	
	//换一批
	public static readonly string CHANGE="Wechseln";
	
	/// <summary>
	/// The leading underscore keeps it apart from ATTACK ("ATK"); this field holds the full word
	/// "Angriff".
	/// </summary>
	public static readonly string _ATTACK="Angriff";
	
	public static readonly string DAIMOND_NOT_ENOUGH_NO_CHANGE="Nicht genügend Diamanten. Gegner kann nicht gewechselt werden.";
	
	/// <summary>
	/// The diamond count goes into {0} inside the magenta run, which starts with a space before the
	/// slot.
	/// </summary>
	public static readonly string NO_FREE_CHANGE_TIME_NEED_COST="Du hast alle kostenlosen Wechselchancen aufgebraucht. Von nun an musst du Wechselchancen durch [ff00ff] {0}Diamanten [-] kaufen. Möchtest du wirklich durchsuchen?";
	
	//科技相关
	public static readonly string NOT_RESEARCH="Nicht erforscht";
	
	/// <summary>
	/// Ends with a space, so a word appended after it stays separated.
	/// </summary>
	public static readonly string ACHIEVE="Lvl. {0} ";
	
	public static readonly string LEVEL_UNLOCK="Freischalten [-]";
	
	public static readonly string UNLOCK="Freischalten";
	
	public static readonly string ATTACK_BLOOD_DEFEND_UPGRADE="ATK, HP, Def steigt";
	
	public static readonly string FULL_LEVEL="max. Level";
	
	public static readonly string UPGRADE="Aufwerten";
	
	public static readonly string UPGRADING_NO_RESEARCH="[ff7f00]{0}[-] Unter Aufwertung. Forschung nicht möglich";
	
	/// <summary>
	/// Two slots, each in its own orange run: replace(NEED_ACHIEVE__LEVEL,
	/// new[]{"Forschungszentrum","4"}) gives "erfordert[ff7f00]Forschungszentrum[-] Lvl.
	/// [ff7f00]4[-]".
	/// </summary>
	public static readonly string NEED_ACHIEVE__LEVEL="erfordert[ff7f00]{0}[-] Lvl. [ff7f00]{1}[-]";
	
	/// <summary>
	/// Only {0} is colored; {1} follows the close marker directly, so any space before it must come
	/// with the key.
	/// </summary>
	public static readonly string NEED_LEVEL="erfordert  Lvl. [ff7f00]{0}[-]{1}";
	
	public static readonly string IMMEDIATELY_COMPLETE="Jetzt beenden";
	
	public static readonly string IS_OPEN="Freigeschaltet";
	//当前科技已解锁
	public static readonly string CURRENT_TECHNOLOGY_OPEN="Die aktuelle Technik wurde freigeschaltet.";
	//无法开启当前科技，另一相关科技正在升级
	public static readonly string TECHNOLOGY_UPGRADE_NO_MORE_OPEN="Du wertest derzeit eine andere Technik auf. Diese Technik kann nicht aufgewertet werden.";
	//建筑未建设，无法开启科技
	public static readonly string NO_BUILDING_NO_RESEARCH="Kein entsprechendes Gebäude. Technik kann nicht erforscht werden.";
	//相关建筑正在升级
	public static readonly string BUILDING_UPGRADE_NO_RESEARCH="Du wertest das Gebäude gerade auf. Technik kann nicht entwickelt werden.";
	//相关建筑正在建造
	public static readonly string BUILDING_ING_NO_RESEARCH="Du baust gerade. Technik kann nicht entwickelt werden.";
	
	public static readonly string UNKNOWN_TECHNOLOGY="Unbekannte Technik";
	
	/// <summary>
	/// The 【】 are full-width brackets, not the square-bracket color markup, so they show as
	/// written.
	/// </summary>
	public static readonly string SKY_ALLIANCE_ENTERPRISE_ID="【Himmelsallianz】Enterprise";
	
	/// <summary>
	/// The rate in {0} is green with "/Std" attached. HOUR further down is the plain "/Std" without
	/// a slot, and _MINUTE has a leading space.
	/// </summary>
	public static readonly string _HOUR="[30ff00]{0}/Std[-]";
	
	public static readonly string USE="Verwenden";
	
	/// <summary>
	/// Ends with "x" and no space, so a number appended after it sits right next to it: adding "2"
	/// gives "Krit. x2".
	/// </summary>
	public static readonly string BAOJI_X="Krit. x";
	
	/// <summary>
	/// Ends with an open parenthesis, as BUY_MONEY and REFRESH do; the caller appends the count and
	/// the closing ")".
	/// </summary>
	public static readonly string TODAY_USE="Heute verfügbar (";
	
	public static readonly string TODAY_BUY_MONEY_TOPLIMIT="Du hast heute die maximale Kaufmenge für Gold erreicht.";
	
	public static readonly string TO_RECHARGE="Aufladen";
	
	public static readonly string MONEY_NOT_ENOUGH_NO_CLICK="Nicht genügend verbleibende Chancen zum Kauf von Gold. Hand des Midas kann nicht durchgeführt werden.";
	
	/// <summary>
	/// Three slots on three lines: {0} is the number of uses, {1} the diamonds in the dd00dd run
	/// and {2} the gold in the eeee00 run. replace with new[]{"10","200","50000"} puts "Diamanten
	/// 200" and "Gold 50000" inside their colored runs.
	/// </summary>
	public static readonly string CONTINUITY_USE_COST_DIAMAND_GET_MONEY="Durchgängige {0} mal Verwendung von Hand des Midas  \n erfordert[dd00dd]Diamanten {1}[-]\n Mindestens [eeee00]Gold {2}[-] gewonnen ";
	
	/// <summary>
	/// Ends with a space, ready for a time to be appended. For example, adding getShortTime(45000)
	/// gives "…um 12:30:00", because 45000 s is 12 h with 1800 s left, which is 30 min and 0 s.
	/// </summary>
	public static readonly string NEXT_REFRESH_TIME="Nächste Aktualisierung um ";
	
	public static readonly string RESOURCE_NOT_ENOUGH_BUY="Nicht genügend Ressourcen. Kauf nicht möglich.";
	
	public static readonly string FREE="Gratis ";
	
	public static readonly string BUY_GAS_TOPLIMIT="Du hast das Maximum an Gas gekauft.";

	public static readonly string BUY_CRYSTAL_TOPLIMIT="Du hast heute das Maximum an Kristallen gekauft.";

	public static readonly string NOT_OPEN="Gesperrt";

	public static readonly string GOLD_COIN="Gold";

	public static readonly string BUY_MONEY="Gold kaufen(";

	public static readonly string GAS_MINE="Gasmine";
	
	public static readonly string CRYSTAL="Kristall";
	
	/// <summary>
	/// Speaks of the crystal store only; the general full-store wording is in
	/// WAREHOUSE_CAPACITY_NOT_ENOUGH_UPGRADE.
	/// </summary>
	public static readonly string WAREHOUSE_FULL_UPGRADE="Dein Kristallspeicher ist voll. Bitte werte zunächst deinen Speicher auf!";

	public static readonly string TODAY_SURPLUS_TIME="Chancen für heute:";

	public static readonly string SURE_RESTART_CHALLANGE="Möchtest du die Herausforderung erneut starten?";

	public static readonly string TODAY_SURPLUS_NO_TIME="Du hast heute keine verbleibenden Chancen mehr";

	public static readonly string NO_ALLIANCE="Keine Allianz";
	
	public static readonly string NO_EQUIPMENT="Keine";

	public static readonly string CAN_EQUIPMENT="Verfügbar";

	public static readonly string NOT_EQUIPMENT="Nicht";

	public static readonly string CAN_COMBIME="Fertigbar";
	//装备品质
	public static readonly string POOR="Geringe Qualität";

	/// <summary>
	/// The quality words from POOR to MYTHOLOGY are separate fields, not an array, so no quality
	/// number indexes them here; code that maps a number to a word must pick the field itself.
	/// </summary>
	public static readonly string ORDINARY="Durchschnittliche Qualität";

	public static readonly string HIGH="Hohe Qualität";

	public static readonly string EXCELLENT="Beste Qualität";

	public static readonly string RARE="Selten";

	public static readonly string PERFECT="Perfekt";

	public static readonly string EPOPEE="Episch";

	public static readonly string MYTHOLOGY="Legendär";

	/// <summary>
	/// ANYONE, EXAMINE_JOIN and REFUSE_EVERYONE are one set of join-policy wordings; APPLY_IN,
	/// APPLY_ADMIT_IN_NEED_LEVEL and ACCEPT_NO_ONE further down are a second, differently worded
	/// set.
	/// </summary>
	public static readonly string ANYONE="Jeder";

	public static readonly string EXAMINE_JOIN="Gilde nach Untersuchung beitreten";

	public static readonly string REFUSE_EVERYONE="Alle ablehnen";

	public static readonly string MODIFY_SUCCEED="Bearbeitung erfolgreich";

	public static readonly string ONLY_LEADER_DISSOLVE_ALLIANCE="Nur der Allianzleiter kann die Allianz aufkündigen";

	public static readonly string ONLY_ONE_DISSOLVE_ALLIANCE="Die Allianz kann nur aufgekündigt werden, wenn nur ein Mitglied da ist";

	public static readonly string DATE_CLEAN_SURE_DISSOLVE="Alle Allianzdaten werden gelöscht. Möchtest du die Allianz wirklich aufkündigen?";

	public static readonly string BATTLE_NOT_OPEN_WAIT="Der Kampf ist noch gesperrt. Bleibe dran";

	public static readonly string BATTLE_NOT_OPEN_NEED_PASS="Der Kampf ist noch gesperrt. Die Herausforderung ist nur möglich, wenn du den letzten Kampf abgeschlossen hast.";

	public static readonly string NO_CHALLAGE_TIME_RETRY_TOMORROW="Du hast keine verbleibenden Herausforderungschancen mehr. Bitte versuche es morgen erneut";

	public static readonly string RUN_ALLIANCE="Allianz verwalten";

	public static readonly string SURE_QUIT_CONTRIBUTE_CLEAN="Möchtest du die Allianz wirklich verlassen? Dein Allianzbeitrag wird gelöscht.";

	/// <summary>
	/// The number goes into {0}: replace(NO_, new[]{"7"}) gives "Nr. 7".
	/// </summary>
	public static readonly string NO_="Nr. {0}";

	/// <summary>
	/// "OK" is also held by SURE_LABER and MANOR_CREATE_OK_UI_LABEL; the three fields are
	/// independent.
	/// </summary>
	public static readonly string SURE="OK";
	//布阵相关
	public static readonly string DEFEND_LINEUP="Verteidigungsaufstellung";

	public static readonly string FIGHT_LINEUP="Kampfaufstellung";

	public static readonly string FIGHT="Kampf";

	/// <summary>
	/// Same text as DEFEND_LINEUP, kept as its own field.
	/// </summary>
	public static readonly string BASE_DEFEND_LINEUP="Verteidigungsaufstellung";

	public static readonly string EXPEDITION="Kampf";
	
	public static readonly string DESTROYED_MECH_NOT_BATTLE="Ein zerstörter Mech kann nicht kämpfen.";
	
	public static readonly string MECH_NOT_ENOUGH="Nicht genügend Mechs";
	
	public static readonly string SOLDIERS_NOT_ENOUGH="Nicht genügend Soldaten";
	
	public static readonly string MECH_PLACE_EMPTY_SURE="Truppen-Mech ist nicht aktiv. Bestätigen?";
	
	public static readonly string MORE_FIGHT_UNIT_ATTACK="Es sind noch Kampfeinheiten verfügbar. Möchtest du den Kampf wirklich jetzt direkt angreifen?";
	
	public static readonly string CONFIRM_ARMY_NOT_FULL="Es sind noch Kampfeinheiten verfügbar. Möchtest du den Kampf wirklich jetzt beginnen?";
	
	public static readonly string BAN_CONFIGURE_SHIP="Du kannst kein Kommandoschiff hierher senden";
	
	public static readonly string ONE_COMMANDER_SHIP_BATTLE="Du kannst jeweils nur ein Kommandoschiff senden";
	
	public static readonly string BAN_CONFIGURE_MECH="Du kannst hier keinen Riesen-Mech einsetzen.";
	
	public static readonly string ONE_COMMANDER_MECH_BATTLE="Du kannst jeweils nur einen Riesen-Mech im Kampf haben.";
	
	public static readonly string MECH_NUM_TOLIMIT="Du hast die Höchstzahl an Mech erreicht.";
	
	public static readonly string SOLDIERS_NUM_TOLIMIT="Du hast die Höchstzahl an Soldaten erreicht.";
	
	/// <summary>
	/// Ends with "Lvl. " and a trailing space, and MECH_UPGRADE begins with "Mech.", so
	/// LEVE_NOT_ACHIEVE + "5 " + MECH_UPGRADE reads "Du hast noch keinen Lvl. 5 Mech. Bitte werte
	/// zunächst deinen Mech auf."
	/// </summary>
	public static readonly string LEVE_NOT_ACHIEVE="Du hast noch keinen Lvl. ";

	public static readonly string MECH_UPGRADE="Mech. Bitte werte zunächst deinen Mech auf.";

	public static readonly string NO_USE_MECH="Kein Mech verfügbar.";
	
	public static readonly string REMAINDER_TIMES="Rest-Kaufchance:";
	
	/// <summary>
	/// The limit of 11 digits is written into the text and is not a slot.
	/// </summary>
	public static readonly string TEL_NOT_OVER_11="Deine Telefonnummer darf 11 Ziffern nicht überschreiten!";
	
	public static readonly string ONLY_INPUT_NUMBER="Darf nur Ziffern enthalten!";

	public static readonly string COIN_CHEST="Gold-Kiste";
	
	public static readonly string DIAMOND_CHEST="Diamantenkiste";

	public static readonly string MYTH_CHEST="Geheimnis-Kiste";

	public static readonly string FREE_TIME="Gratischance";

	public static readonly string AFTER_FREE="danach gratis";

	public static readonly string COMPOUND="Fertigen";

	public static readonly string RETURN="Rückkehr";
	//宝箱抽取提示
	public static readonly string CHEST_TIP_MUTIPLY="× Krit.";

	public static readonly string CHEST_TIP_AUTO_CONVERT="Dieser Mech wurde schon besessen, automatische zu Plan wechseln";

	public static readonly string CHEST_TIP_CLICK="Fortfahren";

	public static readonly string MATERIAL_NOT_ENOUGH_NO_COMPOUND="Nicht genügend Materialien. Fertigung nicht möglich!";

	public static readonly string MONEY_NOT_ENOUGH_NO_COMPOUND="Nicht genügend Gold. Fertigung nicht möglich!";

	/// <summary>
	/// {0} is appended after the fixed words, for example a count such as "3/5".
	/// </summary>
	public static readonly string SELECTED_ACCESS="Beschläge/Pläne ausgewählt {0}";

	public static readonly string NEED_COMMANDER_LEVEL="Erfordert Kommandeurlvl:";

	public static readonly string DEFEND_CHALLAGE_TIME_OUT="Du hast alle Verteidigungskriegschancen aufgebraucht. Herausforderung nicht möglich";

	/// <summary>
	/// The wave count in {0} is orange.
	/// </summary>
	public static readonly string DESTROY_="Beseitige [ff7f00]{0} [-] Wellen von Zergen";

	/// <summary>
	/// The place number goes into the orange run before "Platz"; OPPO_RANKING_DOWN uses the same
	/// layout.
	/// </summary>
	public static readonly string ARENA_RANKING_UP="Dein Arena-Ranking steigt auf [ff7f00]{0}[-]Platz ";

	public static readonly string OPPO_RANKING_DOWN="Das Ranking deines Gegners sinkt auf[ff7f00]{0}[-]Platz";

	public static readonly string AGREED="Akzeptiert";

	/// <summary>
	/// Starts with a space, so a number appended before it stays separated: "30" + _MINUTE gives
	/// "30 /Min".
	/// </summary>
	public static readonly string _MINUTE=" /Min";

	public static readonly string MATERIAL_NOT_ENOUGH_NO_UPGRAGE="Nicht genügend Materialien. Levelaufstieg nicht möglich!";

	public static readonly string BLUDPRINT_NOT_ENOUGH_NO_UPGRAGE="Nicht genügend Pläne. Aufwertung nicht möglich!";

	/// <summary>
	/// Opens a yellow run without closing it, so the amount appended after it is yellow until a [-]
	/// follows.
	/// </summary>
	public static readonly string CURRENT_HAVE="Aktueller Besitz [ffff00]";

	public static readonly string COMPOUND_EXPRESSION="Formel der Fertigung";

	public static readonly string FALL_PATH="Erhaltenswege";

	public static readonly string EQUIPMENT="Ausrüsten";

	public static readonly string SURE_LABER="OK";

	/// <summary>
	/// {0} is the required mech level; LEVEL_CAN_EQUIP and MECH_LEVEL_ACHIEVE below use the same
	/// single slot.
	/// </summary>
	public static readonly string NEED_MECH="erforderlich Mech Lvl. {0}  Ausrüstung";

	public static readonly string LEVEL_EQUIPMENT=string.Empty;

	public static readonly string LEVEL_CAN_EQUIP="Lvl.{0} zur Ausrüstung";

	public static readonly string LEVEL_INSTALL=string.Empty;

	public static readonly string MECH_LEVEL_ACHIEVE="erforderlich Mech auf Lvl. {0}  zur Installation";

	/// <summary>
	/// STAR_WAR_NOT_START and STAR_WAR_FINISHED are separate from STAR_WAR_FINISH_TIME, which has
	/// different wording for the ended state.
	/// </summary>
	public static readonly string STAR_WAR_NOT_START="Galaxiekrieg hat noch nicht begonnen";
	
	public static readonly string STAR_WAR_FINISHED="Galaxiekrieg ist bereits beendet";
	
	/// <summary>
	/// Six words at indexes 0 to 5; index 0 has no markup, and each other entry opens and closes
	/// its own color run. getMechNameColor handles the same 0 to 5 range but returns only an
	/// opening marker.
	/// </summary>
	public static readonly string[] MECHFRAMECOLOR=new string[]{"Weiß","[00ff00]grün[-]","[00ffff]blau[-]","[ef0fef]lila[-]","[ef7f00]orange[-]","[ff0000]rot[-]"};

	public static readonly string RUSH="Überfall";

	/// <summary>
	/// The count of 10 is fixed in the text, not a slot.
	/// </summary>
	public static readonly string RUSH_10_TIME="10 Mal überfallen";

	public static readonly string _INFO="Info";

	public static readonly string VIP3_BATTLE_RUSH="[ffff00]VIP3[-]oder 3-Sterne-Spieler können erst nach Abschluss dieses Kampfs mit dem Überfall beginnen";
	//没有挑战次数
	public static readonly string NO_CHALLAGE_COUNT="Du hast keine verbleibenden Herausforderungschancen!";
	
	/// <summary>
	/// {0} is the diamond cost, shown in magenta, and {1} is the number of chances: replace(…,
	/// new[]{"20","5"}) gives "…[ff00ff]20 Diamanten[-] ausgeben, um 5 Überfallchancen zu kaufen?".
	/// </summary>
	public static readonly string RUSH_NOT_ENOUGH_SPEED_BUY_RUSH_CHANCE="Nicht genügend Überfalltickets. Willst du [ff00ff]{0} Diamanten[-] ausgeben, um {1} Überfallchancen zu kaufen?";
	
	public static readonly string BUY_COUNT_TOPLIMIT="Du hast das Maximum an Käufen erreicht.";

	public static readonly string CHALLAGE_COUNT_NOT_ENOUGH="Nicht genügend Herausforderungschancen!";

	public static readonly string SHOW_BADGE="Medaillen-Tafel anzeigen";

	public static readonly string SHOW_MECH="Mech-Tafel anzeigen";

	public static readonly string SHOW_SKILL_INFO="Fähigkeits-Infotafel anzeigen";

	public static readonly string UPGRAGE_SKILL="Fähigkeit aufwerten";

	public static readonly string HERO_UPGRAGE="Helden aufwerten";

	public static readonly string SHOW="Anzeigen";

	public static readonly string HERO_INFO="Heldeninfo";

	public static readonly string BEEN_TOPLEVEL="max. Level erreicht";

	public static readonly string HERO_TOPLEVEL_NO_UPGRADE="Held hat das max. Level erreicht. Aufwertung nicht möglich!";
	
	public static readonly string LEVEL_HIGHER_HERO_NO_UPGRADE="überschreitet das Rollelevel. Aufwertung nicht möglich!";
	
	public static readonly string PHOTO_SET_SUCCEED="Profilbild erfolgreich festgelegt!";
	
	public static readonly string RECEIVED_PACKAGE="Du hast dieses Geschenkpaket bereits erhalten";
	
	public static readonly string NO_MORE_BUY_PACKAGE="Du kannst dieses Geschenkpaket heute nicht mehr kaufen.";
	
	public static readonly string CAN_RECEIVED="Erhaltbar";
	
	/// <summary>
	/// Ends with a hyphen, so an appended level reads "Erfordert VIP-3".
	/// </summary>
	public static readonly string NEED_VIP="Erfordert VIP-";
	
	/// <summary>
	/// Ends with a colon, and the daily limit is appended after it.
	/// </summary>
	public static readonly string LIMIT_BUY="Max.  pro Tag:";
	
	public static readonly string RESOURCE_NOT_ENOUGH_NO_BUY="Nicht genügend Ressourcen. Kauf nicht möglich!";
	
	public static readonly string VIP_LEVEL_NOT_ENOUGH="VIP-Level nicht ausreichend";
	
	public static readonly string LITTLE_TIPS="Tipps:";
	
	/// <summary>
	/// 24 entries, indexes 0 to 23; any index chosen must stay below TIPS.Length. The array
	/// reference is readonly but its elements can be changed, so a write from any caller alters the
	/// tip for every other reader.
	/// </summary>
	public static readonly string[] TIPS=new string[]{"Gebäude am Hauptstützpunkt können verschoben werden. Zum Ziehen tippen.","Der grüne Pfeil über den Gebäuden des Hauptstützpunkts zeigt an, dass das Gebäude aufgewertet werden kann.","Bewache die Mechs! Greife die Kanone zunächst mit voller Kraft an!","Feuerschlag kann Angriffe durch die Barbette effektiv abwehren."
		,"3-Sterne-Freigabe erhalten wenn kein Verlust von Mechs","Es gilt eine 10-minütige Pause, wenn im Kampf volle Kraft auf ein Ziel angewandt wird","Tippe auf das Profilbild, um die Farbe anzupassen und die Farbe von Mechs und Gebäuden zu ändern!","Halte den Stützpunkt gedrückt, um die Levels aller Gebäude anzuzeigen."
		,"Im Forschungszentrum kannst du die Fähigkeit von Gebäude, Soldaten und Mechs aufwerten.","Vergrößere oder verkleinere die Hauptstützpunkt-Tafel mithilfe deiner Finger","Am schnellsten erhältst du EXP durch Abschließen von Missionen.","Die Anpassungsfähigkeit eines Helden entscheidet, welche Mechs er bedienen kann."
		,"Stationierung in Truppen-Mech-Position ermöglicht effektive Verteidigung gegen Invasion.","Werte Sterne auf, um coolere und größere Mechs zu erhalten","Stationierung in Truppen-Mech-Position kann die Verteidigungskraft deutlich steigern. Denke an den Schutz!","Im Speicher wird all dein Beschlag gelagert"
		,"Vergiss nicht, Helden zur Steuerung deiner Mechs einzusetzen!","Du kannst das Bild des Helden als dein Profilbild festlegen","Jetzt beenden, um die Wartezeit zu verkürzen","Durch Beute erhältst du am schnellsten große Mengen an Ressourcen. Aber das ist riskant!"
		,"Die Schussgeschwindigkeit der Barbette ist hoch, wodurch sie sich für Einheiten mit schwacher Verteidigung eignet.","Die Schussgeschwindigkeit der Kanone ist niedrig, wodurch sie sich für Einheiten mit besserer Verteidigung eignet.","Überprüfe dein Ranking, wann immer du Zeit hast!","Du findest die Arena- und Beutepreise im Posteingang."};
	
	//util
	public static readonly string TEST_PACKAGE="[b]Beta-Geschenkpaket[/b]\n\n";
	
	/// <summary>
	/// The 800 diamonds are fixed in the text, inside the magenta run.
	/// </summary>
	public static readonly string FREE_RECEIVED_DIAMOND="zur kostenlosen Erhaltung von[ff00ff]800 Diamanten[-]";
	
	public static readonly string FREE_RECHANGE="Gratis aufladen";
	
	/// <summary>
	/// {0} is the commander level inside the magenta run.
	/// </summary>
	public static readonly string COMMONDER_ACHIEVE="Kommandeur Lvl. [ff00ff]{0}[-] erreicht";
	
	//日常活动相关
	public static readonly string LEVEL_UNLOCK_ARENA="Duellfunktion freischalten";
	
	//购买体力时提示
	public static readonly string STAMINA_NO_BUY="Deine Ausdauer haben 600 Pkt. überschritten. Weiterer Kauf nicht möglich!";
	//购买体力数量到达上限
	public static readonly string BUY_STAMINA_TOPLIMIT_NO_BUY="Du hast das Maximum an Ausdauer gekauft. Weiterer Kauf nicht möglich!";

	//探索事件提示
	public static readonly string PASS_1ST_START_EXPLORATION="Schließe den ersten Kampfbereich ab, um die Erkundungsfunktion freizuschalten";

	//开启星球战争等级提示
	public static readonly string LEVEL_UNLOCK_STARWAR="Galaxiekriegs-Funktion freischalten";

	//开启军团等级提示
	public static readonly string LEVEL_UNLOCK_ALLIANCE="Allianzfunktion freischalten";

	//开启挑战等级提示
	public static readonly string LEVEL_UNLOCK_CHALLANGE="Herausforderungsfunktion freischalten";
	
	//航空强袭浏览模式按钮文字
	public static readonly string HERO_SKILL="Heldenfähigkeit";
	
	public static readonly string MECH_SKILL="Mech-Fähigkeit";
	
	//已经到达最大级别
	public static readonly string ACHIEVED_TOP_LEVEL="Max. Level bereits erreicht";
	
	//没有技能书
	public static readonly string TRAINSKILL_NOT_ENOUGH="Nicht genügend Fähigkeitsbücher";
	
	//剩余天
	public static readonly string SURPLUS_DAY="Verbleibend {0} Tage";
	
	//今日已领取
	public static readonly string TODAY_RECEIVED="(Heute erledigt)";
	
	//未购买
	public static readonly string NOT_BUY="Noch nicht gekauft";
	//竞技
	public static readonly string MAP_NOT_UNLOCK="Die Karte wurde noch nicht freigeschaltet!";
	
	/// <summary>
	/// Same text as LEVEL_UNLOCK_ARENA, kept as a separate field.
	/// </summary>
	public static readonly string LEVEL_UNLOCK_ARENA_FUNC="Duellfunktion freischalten";
	
	//成长任务
	public static readonly string GROW_MISSION="Wachstum";
	//每日任务
	public static readonly string DAILY_MISSION="Tage";
	//在线人数  今日充值
	public static readonly string TOTALUSER_ONLINE_MONEY_TODAYMONEY="Rollen gesamt[ffff00]{0}[-] Online gesamt   [ffff00]{1}[-]\n Aufladung gesamt [ffff00]{2}[-] Aufladung heute [ffff00]{3}[-]"; 
	//刷新
	public static readonly string REFRESH="Aktualisieren(";
	//竞技场
	public static readonly string ARENA="Arena";
	
	public static readonly string GO_TO="Zu";
	
	public static readonly string CHEST="Kiste";
	
	public static readonly string EXPEDITION_STORE="Expeditionsladen";
	
	public static readonly string NOT_UNLOCK_="(gesperrt)";
	
	/// <summary>
	/// Same text as LEVEL_UNLOCK_CHALLANGE, kept as a separate field.
	/// </summary>
	public static readonly string LEVEL_UNLOCK_CHALLANGE_FUNC="Herausforderungsfunktion freischalten";
	
	/// <summary>
	/// Starts with "\n", so when it is appended after other text it begins a new line; WEEK_SURPLUS
	/// does the same. {0} is the number of days left.
	/// </summary>
	public static readonly string MONTH_SURPLUS_DAY="\nMonatskarte verbleibend[f0f000]{0}[-] Tag";
	
	public static readonly string WEEK_SURPLUS="\nWochenkarte verbleibend[f0f000]{0}[-] Tag";
	
	public static readonly string NOT_RENEW_SURPLUS_NOT_MORE="Erneuerung derzeit nicht möglich. Die Zahl der verbleibenden Tage ist kleiner als [f0f000]{0}[-] Tage bis zum erneuten Kauf";
	
	/// <summary>
	/// {0} is the diamond count and {1} the VIP level: replace(RECHARGE, new[]{"300","2"}) gives
	/// "Erneut lade[ff00dd]300[-]Diamanten zum[f0f000]VIP 2[-] auf".
	/// </summary>
	public static readonly string RECHARGE="Erneut lade[ff00dd]{0}[-]Diamanten zum[f0f000]VIP {1}[-] auf";
	
	public static readonly string UNDEFINED="Undefiniert";
	
	public static readonly string HOUR="/Std";
	
	/// <summary>
	/// The period makes an ordinal: replace(ROUND, new[]{"2"}) gives "2. Kampf".
	/// </summary>
	public static readonly string ROUND="{0}. Kampf";

	/// <summary>
	/// Join-policy wordings; APPLY_ADMIT_IN_NEED_LEVEL ends without a number, so the required level
	/// is appended after it.
	/// </summary>
	public static readonly string APPLY_IN="Direkt nach Registrierung beitreten";

	public static readonly string APPLY_ADMIT_IN_NEED_LEVEL="Verifizierung nach Registrierung erforderlich. Erfordert Spielerlevel";

	public static readonly string ACCEPT_NO_ONE="Nimmt niemanden auf";

	public static readonly string LEVEL_NOT_ENOUGH_TO_IN="Level nicht ausreichend. Beitritt nicht möglich!";
	
	/// <summary>
	/// The slots take hours, minutes and seconds separately. Splitting 5430 s with AN_HOUR and
	/// A_MINIUTE gives 1, 30 and 30, so replace(…, new[]{"1","30","30"}) reads "Es dauert 1 Std 30
	/// Min 30 Sek bis…".
	/// </summary>
	public static readonly string BECAUSE_QUIT_STIL="Du hast gerade eine Allianz verlassen. Es dauert {0} Std {1} Min {2} Sek bis der Beitritt zu einer Allianz möglich ist!";
	
	public static readonly string ALLIANCE_FULL_NOT_JOIN="Die Allianz hat die maximale Anzahl an Mitglieder erreicht. Beitritt nicht möglich!";
	
	public static readonly string APPLIED_WAIT="Anfrage gesendet. Bitte warte auf Benachrichtigung!";
	
	public static readonly string NOT_JOIN_THIS_ALLIANCE="Beitritt zur Allianz nicht möglich!";
	
	/// <summary>
	/// Takes the same three hour, minute and second keys as BECAUSE_QUIT_STIL.
	/// </summary>
	public static readonly string CAN_CREATE_ALLIANCE="Du hast gerade eine Allianz verlassen. Es dauert {0} Std {1} Min {2} Sek zur Gründung einer Allianz!";
	
	public static readonly string ADMIT_JOIN_ALLIANCE="Allianz nach Verifizierung beitreten";
	
	public static readonly string NANE_EMPTY_NOT_CREATE="Der Allianzname ist leer. Gründung fehlgeschlagen!";
	
	public static readonly string INPUT_ERR="Inkorrekte Angaben!";
	//布兰
	public static readonly string BLOCK="Zone";
	//需要兵营等级解锁
	public static readonly string NEED_SOLDIERS_CAMP_LEVEL="erfordert Armeelager Lvl. {0} zur Freischaltung";
	
	/// <summary>
	/// Differs from BUY_COUNT_TOPLIMIT only by the final period; the two fields are independent.
	/// </summary>
	public static readonly string BUY_TIME_TOPLIMIT="Du hast das Maximum an Käufen erreicht";
	
	public static readonly string DEPUTY_WEAPON="Nebenwaffen";
	
	/// <summary>
	/// The three armor words match DEFENCE_TYPE_NAME entries 2, 1 and 0.
	/// </summary>
	public static readonly string HEAVY_ARMOR="Schwere Rüstung";
	
	public static readonly string MEDIUM_ARMOR="Mittlere Rüstung";
	
	public static readonly string LIGHT_ARMOR="Leichte Rüstung";
	
	public static readonly string AIR_UNIT="Lufteinheit";
	
	public static readonly string GROUND_UNIT="Bodeneinheit";
	
	public static readonly string NO_HERO_NOW="Du hast noch keinen Helden!";
	
	//资源不足,升级失败
	public static readonly string RESOURCE_OVER_LOAD_UPGRADE_GAS="Die benötigten Ressourcen überschreiten den Gasspeicher. Bitte werte zunächst den Gasspeicher auf.";
	
	//指挥官已到达等级上限,不能升级
	public static readonly string COMMONDER_LIMIT_NO_UPGRADE="hat das Maximum des Kommandeurlevels erreicht. Aufwertung nicht möglich!";
	
	//机甲为紫色品质，无法转化为图纸
	public static readonly string STAR_FULL_NO_REMAKE="Der Mech hat bereits das Maximum an Sternen erreicht. Umwandlung nicht möglich!";
	
	//机甲为最顶级机型，无法进化
	public static readonly string MECH_TOP_NO_ADVANCE="Der Mech ist bereits das neueste Modell. Entwicklung nicht möglich!";
	
	//转化装备需要5个零件
	public static readonly string REMAKE_NEED_5_ACCESSORY="5 Beschläge für Umwandlung der Mech-Ausrüstung erforderlich";
	
	//武器已是最高品质，无法升级
	public static readonly string WEAPON_HIGH_QUALITY="Die Waffe verfügt bereits über die höchste Qualität";
	
	//副武器品质不能高于主武器
	public static readonly string DEPUTY_WEAPON_BELOW_MAIN="Die Qualität der Nebenwaffe darf die der Hauptwaffe nicht übersteigen";
	//攻击类型
	public static readonly string ADAPTABILITY="Anpassung: \n";
	/// <summary>
	/// Like ADAPTABILITY above, it ends with ":\n", so the list appended after it starts on the
	/// next line.
	/// </summary>
	public static readonly string SKILL="Fähigkeit:\n";
	//飘字  等级   数量  
	public static readonly string LEVEL_="Lvl: ";
	
	/// <summary>
	/// LEVEL_ and NUMBER_ end with a space so that an appended value stays separated: NUMBER_ + "3"
	/// gives "Menge: 3".
	/// </summary>
	public static readonly string NUMBER_="Menge: ";
	//配件提示窗  未解锁
	public static readonly string ACC_TIP_NOT_AVAILABLE="Gesperrt";
	//机甲进化字样  
	public static readonly string MECH_EVO_LABEL="Mech entwickeln";
	public static readonly string MECH_EVO_SUB_WEAPON_EVO_LABEL="Nebenwaffee entwickeln";
	//打开vip特权框
	public static readonly string OPEN_VIP_RIGHT="VIP-Privilegtafel öffnen";
	
	/// <summary>
	/// The diamond count in {0} comes right after the word "Diamanten" inside the magenta run.
	/// </summary>
	public static readonly string OPERATE_COST_DIAMOND="Die Aktion erfordert[ff00ff] Diamanten {0}[-]  Nicht genügend Diamanten. Möchtest du aufladen?";
	
	/// <summary>
	/// RETURN_GALAXY and RETURN_BASE both hold "Zurück" as separate fields.
	/// </summary>
	public static readonly string RETURN_GALAXY="Zurück";
	
	public static readonly string RETURN_BASE="Zurück";
		
	public static readonly string STAR_WAR_DEFEAT_ENEMY="Besiege das feindliche Raumschiff!";
	
	public static readonly string STAR_WAR_OCCUPY_SOLAR="Besetze die feindliche Galaxie!";
	
	public static readonly string STAR_WAR_ENEMY_MORALE_0="Feind hat seine Moral aufgebraucht";
	
	public static readonly string STAR_WAR_PLAYER_MORALE_0="Moral vollständig aufgebraucht. Rückkehr zu deinem Heimatplaneten.";
	
	public static readonly string STAR_WAR_MORALE="Moral sinkt";
	
	public static readonly string STAR_WAR_SCORE="Punkte gewonnen";
	
	/// <summary>
	/// Ends with a colon, and the remaining morale is appended after it.
	/// </summary>
	public static readonly string STAR_WAR_MORALE_RESIDUE="Rest-Moral:";
	/// <summary>
	/// The three ALLIANCE_LEADER_NO_SIDE fields hold different situations: the leader has not
	/// chosen yet, you must choose for your alliance, and you are in no alliance.
	/// </summary>
	public static readonly string ALLIANCE_LEADER_NO_SIDE="Dein Allianzleiter hat noch kein Lager gewählt. Bitte warten!";
	
	public static readonly string ALLIANCE_JOIN_LEADER_SIDE="Möchtest du wie vom Allianzleiter gewünscht beitreten";
	
	public static readonly string HERO_HAS_BEEN_MAX_LEVEL="Du hast bereits das höchste Level erreicht. Aufwertung nicht möglich!";
	
	public static readonly string ALLIANCE_LEADER_NO_SIDE1="Du hast noch kein Lager für deine Allianz gewählt. Bitte wähle zunächst ein Lager für deine Allianz!";
	
	public static readonly string ALLIANCE_LEADER_NO_SIDE2="Du gehörst noch keiner Allianz an. Beitritt zum Galaxiekrieg nicht möglich!";
	
	public static readonly string CHONGZU_JINGONG="Angriff auf Zerge";
	
	public static readonly string LAST_RANKING="Platz im letzten Ranking";
	
	public static readonly string WIN_COUNT="Sieg-Zahl";
	
	public static readonly string FIGHT_POWER="Kraft:";
	
	public static readonly string BELONG_ALLIANCE="Deine Allianz";
	
	/// <summary>
	/// Same "Keine" as NO_EQUIPMENT, as a separate field.
	/// </summary>
	public static readonly string NO_ALLIANCE_YET="Keine";

	public static readonly string JOIN_ALLIANCE_PLEASE="Bitte tritt zunächst einer Allianz bei!";

	public static readonly string JOIN_CAMP_PLEASE="Bitte tritt zunächst einem Lager bei!";

	/// <summary>
	/// Holds the same unit name that the tutorial sentences above spell out inside their own text,
	/// so renaming the unit means editing those sentences too.
	/// </summary>
	public static readonly string FIREBAT="Feuerschlag";
	#endregion

	#region 通用方法

	/// <summary>
	/// Fills numbered slots by plain text substitution, not string.Format: for each index i, every
	/// "{i}" in str is replaced by keys[i]. Slots without a key stay as written, extra keys are
	/// ignored, and other braces are left alone.
	/// </summary>
	public static string replace(string str,string[] keys){
		// With keys null or empty, str comes back unchanged, including a null str; a null str with
		// any keys throws NullReferenceException at the first Replace.
		if(keys!=null){
			for(int i=0;i<keys.Length;i++){
				// Keys are applied in order over the text already changed, so a key that contains
				// a later slot is filled too: "{0}-{1}" with {"{1}","B"} becomes "{1}-{1}" and
				// then "B-B". A null key removes its slot, as String.Replace does with a null new
				// value.
				str = str.Replace("{"+i+"}",keys[i]);
			}
		}
		return str;
	} 

	//通用方法，将秒制数字转换为00:00:00格式字符串
	public static string getShortTime(double time,int maxUnit=3)
	{
		// Builds "h:mm:ss" from left to right, and maxUnit caps how many units are written. 3725
		// gives "1:02:05"; with maxUnit 2 the result is "1:02:" and with maxUnit 1 it is "1:",
		// since each of the first two units adds its own colon.
		string str=string.Empty;
		// A unit is emitted from one whole unit on, and after a larger unit always, as "00" when
		// nothing is left of it.
		if(time>=AN_HOUR&&maxUnit>0)
		{
			// Hours are not padded and have no upper bound, because there is no day unit here:
			// 90000 gives "25:00:00".
			str+=(int)(time/AN_HOUR)+":";
			// Keeps only the seconds below one hour for the next steps; 3725 leaves 125.
			time%=AN_HOUR;
			maxUnit--;
		}
		// Once hours are written, minutes are written even when zero, so 3600 gives "1:00:00" and
		// not "1:".
		if((time>=A_MINIUTE||str.Length>0)&&maxUnit>0)
		{
			int _v = (int)(time/A_MINIUTE);
			// Pads to two digits: 2 minutes becomes "02", and 10 or more is written as is.
			str+=(_v<10?"0"+_v:string.Empty+_v)+":";
			time%=A_MINIUTE;
			maxUnit--;
		}
		// A positive fraction alone still writes seconds, and the (int) cast truncates it: 0.5
		// gives "00".
		if((time>0||str.Length>0)&&maxUnit>0)
		{
			int _v =(int)time;
			str+=(_v<10?"0"+_v:string.Empty+_v)+string.Empty;
		}
		// Zero or a negative time passes none of the tests and returns an empty string.
		return str;	
	}

	//通用方法，将秒制数字转换为01天 0小时 01分 01秒格式
	public static string getTime(double time,int maxUnit=2,bool color=true)
	{
		// Writes only the units that are at least one whole unit, largest first, and maxUnit
		// counts the units actually written. A skipped zero unit uses up none of that count, so
		// 86460 gives "1Tag1Min" uncolored, skipping the hour.
		string str=string.Empty;
		// From one whole unit on, a unit is shown: exactly 86400 seconds is one day.
		if(time>=A_DAY&&maxUnit>0)
		{
			// Without color, number and unit are joined with no space and units follow each other
			// with no separator: 90061 gives "1Tag1Std" with the default maxUnit 2.
			if(!color)
			{
				str+=(int)(time/A_DAY)+"Tag";
			}
			else
			{
				// With color, each number is bold and yellow and a space comes before the unit
				// word: 90061 gives "[b][ffff00]1[-][/b] Tag[b][ffff00]1[-][/b] Std".
				str+="[b][ffff00]"+(int)(time/A_DAY)+"[-][/b] Tag";
	
			}
			time%=A_DAY;
			maxUnit--;
		}
		// Unlike getShortTime, there is no test on what is already written, so a zero hour after a
		// day is left out instead of being shown as 0.
		if(time>=AN_HOUR&&maxUnit>0)
		{
			if(!color)
			{
				str+=(int)(time/AN_HOUR)+"Std";
			}
			else
			{
				str+="[b][ffff00]"+(int)(time/AN_HOUR)+"[-][/b] Std";
				
			}
			time%=AN_HOUR;
			maxUnit--;
		}
		if(time>=A_MINIUTE&&maxUnit>0)
		{
			if(!color)
			{
				str+=(int)(time/A_MINIUTE)+"Min";
			}
			else
			{
				str+="[b][ffff00]"+(int)(time/A_MINIUTE)+"[-][/b] Min";
				
			}
			time%=A_MINIUTE;
			maxUnit--;
		}
		// Any positive remainder below one minute is shown, truncated, so 0.4 gives "0Sek" and 45
		// gives "45Sek".
		if(time>0&&maxUnit>0)
		{
			if(!color)
			{
				str+=(int)(time)+"Sek";
			}
			else
			{
				str+="[b][ffff00]"+(int)(time)+"[-][/b] Sek";
				
			}
		}
		// Returns an empty string for zero, negative time or maxUnit 0.
		return str;	
	}

	public static string vec3ToStr(Vector3 vec){
		// Each component uses float's default ToString, which follows the current culture's number
		// format, and the three are joined with commas.
		return "("+vec.x+","+vec.y+","+vec.z+")";
	}

	public static string vec2ToStr(Vector2 vec){
		// Same layout as vec3ToStr with two components, for example "(1,2)".
		return "("+vec.x+","+vec.y+")";
	}

	//替换聊天内容中的符号
	public static string filteChatMessage(string message)
	{
		// Swaps each listed ASCII symbol for its full-width counterpart, so "a+b=c!" becomes
		// "a＋b＝c！". A null message throws NullReferenceException here.
		string content = message.Replace("+","＋");
		content = content.Replace("&","＆");
		content = content.Replace("=","＝");
		content = content.Replace("|","｜");
		content = content.Replace("%","％");
		content = content.Replace(",","，");
		content = content.Replace(";","；");
		content = content.Replace("!","！");
		content = content.Replace("`","｀");
		content = content.Replace("#","＃");
		content = content.Replace("@","＠");
		// A backslash is removed, not swapped: "C:\x" becomes "C:x".
		content = content.Replace("\\",string.Empty);
		content = content.Replace("[^\\w\\d\\s]",string.Empty);
		
		StringBuilder builder = new StringBuilder();
		char[] cc = content.ToCharArray();
		for (int i=0;i<cc.Length;i++) {
			// Each char is read as its UTF-16 code unit value for the range tests.
			int cInt = cc[i];
			if ((cInt>=0x00 && cInt<=0x08) || (cInt>=0x0b && cInt<=0x0c) || (cInt>=0x0e && cInt<=0x1f))
				continue;
			builder.Append(cc[i]);
		}
		return builder.ToString();
	}

	/// <summary>
	/// Maps a zero-based model number to a Roman numeral with a leading space, so the result can be
	/// joined right after a name: "Name" + getModelToRoman(2) gives "Name III". 0 gives " I" and 6
	/// gives " VII".
	/// </summary>
	public static string getModelToRoman(int model)
	{
		string str = " ";
		switch (model) {
		case 0:
			str += "I";
			break;
		case 1:
			str += "II";
			break;
		case 2:
			str += "III";
			break;
		case 3:
			str += "IV";
			break;
		case 4:
			str += "V";
			break;
		case 5:
			str += "VI";
			break;
		case 6:
			str += "VII";
			break;
		// Negative numbers or numbers above 6 leave only the single space.
		default:
			break;
		}
		return str;
	}

	/// <summary>
	/// Unlike getModelToRoman, this mapping starts at 1: 1 gives " A" and 7 gives " G", while 0,
	/// negatives and numbers above 7 give just " ".
	/// </summary>
	public static string getStrengthenToABC(int strengthen)
	{
		string str = " ";
		switch (strengthen) {
		case 1:
			str += "A";
			break;
		case 2:
			str += "B";
			break;
		case 3:
			str += "C";
			break;
		case 4:
			str += "D";
			break;
		case 5:
			str += "E";
			break;
		case 6:
			str += "F";
			break;
		case 7:
			str += "G";
			break;
		default:
			break;
		}
		return str;
	} 

	/// <summary>
	/// Returns only an opening color marker, so the caller appends the text and a closing "[-]":
	/// getMechNameColor(3) + "Name" + "[-]" gives "[ff0fff]Name[-]". Entries 1 to 5 have their own
	/// colors; 0 and any number outside 1 to 5 keep the white default.
	/// </summary>
	public static string getMechNameColor(int color)
	{
		string str = "[ffffff]";
		switch (color) {
		case 0:
			// Case 0 changes nothing, so it returns the same white marker as the default case.
			break;
		case 1:
			str = "[00ff00]";
			break;
		case 2:
			str = "[00ffff]";
			break;
		case 3:
			str = "[ff0fff]";
			break;
		case 4:
			str = "[ff8f00]";
			break;
		case 5:
			str = "[ff0000]";
			break;
		default:
			break;
		}
		return str;
	} 

	#endregion
}
