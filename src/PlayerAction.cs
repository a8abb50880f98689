/*
 * Requests viewPlayerPackage with an empty parameter string; cb handles success.
 */
using System;

public class PlayerAction {

	public static void viewPlayerPackage(HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("viewPlayerPackage", "", cb, null);
	}
}
