/*
 * Pairs a raw numeric packet type with its byte buffer, and computes a Base64 SHA-1 digest of the
 * buffer once, caching it for later calls.
 */
using System;
using System.Security.Cryptography;

public struct PacketData{
	static SHA1CryptoServiceProvider Sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
	public ushort pktType;
	public byte[] buffer;
	public pbproto.PktType PktType{
		get { return (pbproto.PktType) this.pktType; }
	}

	string base64Val;
	public string GetUniqueCode() {
		if(string.IsNullOrEmpty(base64Val)){
			base64Val = Convert.ToBase64String(Sha1.ComputeHash(buffer));
		}
		return base64Val;
	}
}
