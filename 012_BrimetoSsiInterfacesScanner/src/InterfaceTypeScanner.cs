using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// The different interface types which can be queried via <see cref="SsiNativePlugin.QueryInterface"/>.
	/// </summary>
	public class InterfaceTypeScanner : InterfaceType
	{
		/// <summary>
		/// Represents every <see cref="ISsiScanner"/>.
		/// </summary>
		/// <remarks>
		/// When querying interface type <see cref="Scanner"/>, 
		/// one is expected to pass something that implements <see cref="ISsiScanner"/>.
		/// </remarks>
		public static readonly Brimeto.Ssi.InterfaceType<ISsiScanner> Scanner;

		/// <summary>
		/// Initializes a new instance of the <see cref="InterfaceTypeScanner"/> class.
		/// </summary>
		/// <param name="name">The name of the interface type.</param>
		protected InterfaceTypeScanner(string name)
			: base(name)
		{ }

		/// <summary>
		/// The static constructor runs before any static member is read, so Scanner is never null
		/// when a caller first uses it.
		/// </summary>
		static InterfaceTypeScanner()
		{
			// The string "Scanner" is the name this interface type is known by; renaming it
			// changes the key used to query and listen for the scanner interface.
			Scanner = new Brimeto.Ssi.InterfaceType<ISsiScanner>("Scanner");
		}
	}
}
