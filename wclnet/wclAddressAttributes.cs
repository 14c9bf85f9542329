/*
 * Holds a set of address types in a COM attributes object, which is either passed in from an
 * address record or created new. Add, Contains, Remove and Clear each cast the wclnet enum to
 * wclAddressTypex by numeric value and pass the call on, so the two enums must use matching
 * numbers.
 */
using System;
using System.Collections.Generic;
using WCLX;

namespace wclnet
{
	public class wclAddressAttributes
	{
		wclAddressAttributesx FAttr;

		~wclAddressAttributes()
		{
			FAttr = null;
		}

		internal wclAddressAttributes(wclAddressAttributesx Attr)
		{
			FAttr = Attr;
		}

		public wclAddressAttributes()
		{
			FAttr = new wclAddressAttributesxClass();
		}

		#region Methods

		public void Add(wclAddressType AddressType)
		{
			FAttr.Add((wclAddressTypex)AddressType);
		}

		public bool Contains(wclAddressType AddressType)
		{
			return FAttr.Contains((wclAddressTypex)AddressType);
		}

		public void Clear()
		{
			FAttr.Clear();
		}

		public void Remove(wclAddressType AddressType)
		{
			FAttr.Remove((wclAddressTypex)AddressType);
		}

		#endregion
	}
}
