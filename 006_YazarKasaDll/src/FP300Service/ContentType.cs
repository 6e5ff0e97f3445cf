using System.IO.Ports;

namespace FP300Service
{	
	/// <summary>
	/// Explicit values keep each kind's number fixed if members get reordered.
	/// </summary>
	internal enum ContentType
	{
		NONE = 0,
		REPORT = 1,
		FILE = 2
	} // enum ContentType

}  // namespace FP300Service
