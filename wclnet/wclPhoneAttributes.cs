/*
 * Holds a set of phone types in a COM attributes object, which is either taken from a phone record
 * or created new. Add, Contains, Remove and Clear cast wclPhoneType to wclPhoneTypex by numeric
 * value and pass the call on, so both enums need matching numbers.
 */
using System;
using System.Collections.Generic;
using WCLX;

namespace wclnet
{
	public class wclPhoneAttributes
	{
		wclPhoneAttributesx FAttr;

		~wclPhoneAttributes()
		{
			FAttr = null;
		}

		internal wclPhoneAttributes(wclPhoneAttributesx Attr)
		{
			FAttr = Attr;
		}

		public wclPhoneAttributes()
		{
			FAttr = new wclPhoneAttributesxClass();
		}

		#region Methods

		public void Add(wclPhoneType PhoneType)
		{
			FAttr.Add((wclPhoneTypex)PhoneType);
		}

		public bool Contains(wclPhoneType PhoneType)
		{
			return FAttr.Contains((wclPhoneTypex)PhoneType);
		}

		public void Clear()
		{
			FAttr.Clear();
		}

		public void Remove(wclPhoneType PhoneType)
		{
			FAttr.Remove((wclPhoneTypex)PhoneType);
		}

		#endregion
	}
}
