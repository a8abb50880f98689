/*
 * Sends decomposeItem with escaped id and count fields; cb is the success callback.
 */
using System;

public class ItemAction {

	public static void decomposeItem(String itemId, String count, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("decomposeItem", "id=" + Uri.EscapeDataString(itemId) + "&count=" + Uri.EscapeDataString(count), cb, null);
	}
}
