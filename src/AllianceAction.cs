/*
 * Posts createAlliance with the escaped name, info and qq, replying to cb.
 */
using System;

public class AllianceAction {

	public static void createAlliance(String name, String info, String qq, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("createAlliance", "name=" + Uri.EscapeDataString(name) + "&info=" + Uri.EscapeDataString(info) + "&qq=" + Uri.EscapeDataString(qq), cb, null);
	}
}
