/*
 * Gives static access to the IGameManager stored on GameRoot and turns chat poll results into
 * queued messages and a new poll time.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using Object = UnityEngine.Object;
using TouchScript;
using TouchScript.Layers;

using Global = GameConstants;
public class GameManager
{
	public static int campaignDifficulty =0 ;
	public static IGameManager getInstance ()
	{
		return GameRoot.gameManager;
	}
	
	/// <summary>
	/// Expects r.objects to hold at least one element. Example: messages created at 100 and 105
	/// with serverTime 103 give listenTime 105, then 106, so the next poll starts after the newest
	/// message; type 2 goes to manor announcements, type 0 to msgList, and other types are dropped.
	/// </summary>
	public static void listenCB (Result r)
	{
		Double mtime = 0;
		ChatInfo cinfo = r.objects [0] as ChatInfo;
		if (cinfo != null && cinfo.cmList != null) {
			foreach (ChatMessage cm in cinfo.cmList) {
				if (cm.createTime > mtime) {
					mtime = cm.createTime;
				}

				if (cm.type == 2) {
					if (ManorManager.getInstance () != null) {
						ManorManager.getInstance ().addAnnounce (cm);
						if(DataStore.gameConfiguration.chatShowSystemAnnouncement)
						{
							getInstance().msgList.Add(cm);
						}
						
					}
				} else {
					if (cm.type == 0) {
						getInstance ().msgList.Add (cm);
					}
				}
			}
			getInstance ().listenTime = mtime;
		}

		if (getInstance ().serverTime > mtime) {
			getInstance ().listenTime = getInstance ().serverTime;
		}

		getInstance ().listenTime++;
		
		foreach(GameRoot.VVF vvf in getInstance().listenCallback)
		{
			vvf();
		}
		getInstance ().waitListenCB = false;
	}
}
