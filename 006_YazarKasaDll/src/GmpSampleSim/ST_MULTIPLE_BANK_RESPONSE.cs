/*
 * Holds one short identifier and one short result code as two public fields, with no behavior or
 * validation.
 */
namespace GmpSampleSim
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.IO;
	using global::System.Reflection;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.Versioning;
	using global::System.Security.Cryptography;

	public class ST_MULTIPLE_BANK_RESPONSE
    {	public short bkmId;
		public short rescode;
	}

}
