/*
 * Converts strings to and from Base64 through their UTF-8 bytes, so decode(encode(s)) gives back
 * s; malformed input makes Convert throw FormatException.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;

public class Base64 {

	public static string encode(string plainText) {
		byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);  
		return System.Convert.ToBase64String(plainTextBytes);
	}

	public static string decode(string base64EncodedData) {
		byte[] base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
		return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
	}

}
