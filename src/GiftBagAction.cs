/*
 * Sends the escaped gift code as command activateGiftCode; cb handles success, with no fail
 * handler.
 */
using System;

public class GiftBagAction {

	public static void activateGiftCode(String code, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("activateGiftCode", "code=" + Uri.EscapeDataString(code), cb, null);
	}
}
