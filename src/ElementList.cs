/*
 * A plain ArrayList holding element kinds, created with a starting capacity.
 */
using System.Collections;

namespace Barcode
{
	class ElementList : ArrayList
	{
		internal ElementList(int capacity) : base(capacity) {}
	}
}
