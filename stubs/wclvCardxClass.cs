// Stand-in for the native WCLX server (see StandIn.cs): one vCard with its sections, read and
// written as vCard 2.1 text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace WCLX
{
	[Guid("F327E1C9-D5FF-4A67-A6FD-323C192F7CCC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclvCardxClass : IwclvCardx, wclvCardx
	{
		private readonly wclBusinessInfoxClass FBusinessInfo = new wclBusinessInfoxClass();
		private readonly wclDeliveryInfoxClass FDeliveryInfo = new wclDeliveryInfoxClass();
		private readonly wclExplanatoryInfoxClass FExplanatoryInfo = new wclExplanatoryInfoxClass();
		private readonly wclIdentificationxClass FIdentification = new wclIdentificationxClass();
		private readonly wclTelecomInfoxClass FTelecomInfo = new wclTelecomInfoxClass();

		public wclBusinessInfox BusinessInfo { get { return FBusinessInfo; } }
		public wclDeliveryInfox DeliveryInfo { get { return FDeliveryInfo; } }
		public wclExplanatoryInfox ExplanatoryInfo { get { return FExplanatoryInfo; } }
		public wclIdentificationx Identification { get { return FIdentification; } }
		public wclTelecomInfox TelecomInfo { get { return FTelecomInfo; } }

		/// <summary>
		/// The vCard 2.1 names of the address, phone and e-mail types, in the order of their enums
		/// (etDefault has none).
		/// </summary>
		private static readonly string[] AddressTypes = { "DOM", "INTL", "POSTAL", "PARCEL", "HOME", "WORK" };
		private static readonly string[] PhoneTypes = { "PREF", "WORK", "HOME", "VOICE", "FAX", "MSG", "CELL", "PAGER", "BBS", "MODEM", "CAR", "ISDN", "VIDEO" };
		private static readonly string[] EmailTypes = { "", "AOL", "AppleLink", "ATTMail", "CIS", "eWorld", "INTERNET", "IBMMail", "MCIMail", "POWERSHARE", "PRODIGY", "TLX", "X400" };

		/// <summary>
		/// The DispIds here must match the native interface, so 204 is not assigned in this class
		/// and 205 is used for SaveToFile. Copies Card through its vCard text.
		/// </summary>
		[DispId(201)]
		virtual public void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclvCardx Card)
		{
			string Text = Write(Card);
			Clear();
			Read(Text, () => this);
		}

		[DispId(202)]
		virtual public void Clear()
		{
			FBusinessInfo.Clear();
			FDeliveryInfo.Clear();
			FExplanatoryInfo.Clear();
			FIdentification.Clear();
			FTelecomInfo.Clear();
		}

		/// <summary>
		/// The file name is marshalled as a BSTR; the native component loads the card from it: the
		/// first card of the file.
		/// </summary>
		[DispId(203)]
		virtual public void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			string Text = Load(FileName);
			Clear();
			int Cards = 0;
			Read(Text, () => Cards++ == 0 ? this : new wclvCardxClass());
			if (Cards == 0)
				Air.Fail(Air.WCL_ERROR_INVALID_ARGUMENT);
		}

		[DispId(205)]
		virtual public void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			Save(FileName, Write(this));
		}

		/// <summary>
		/// The text of a vCard file; fails with file not found, or unable to open the file.
		/// </summary>
		internal static string Load(string FileName)
		{
			if (!File.Exists(FileName))
				Air.Fail(Air.WCL_ERROR_FILE_NOT_FOUND);
			try
			{
				return File.ReadAllText(FileName);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Air.Fail(Air.WCL_ERROR_UNABLE_OPEN_FILE);
				return null;
			}
		}

		internal static void Save(string FileName, string Text)
		{
			try
			{
				File.WriteAllText(FileName, Text);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				Air.Fail(Air.WCL_ERROR_UNABLE_OPEN_FILE);
			}
		}

		/// <summary>
		/// Reads the cards of vCard text, each into the card NextCard gives at its BEGIN:VCARD.
		/// Properties of no section and lines that are no property are passed over.
		/// </summary>
		internal static void Read(string Text, Func<wclvCardxClass> NextCard)
		{
			wclvCardxClass Card = null;
			int Addresses = 0, Emails = 0, Phones = 0, URLs = 0;
			foreach (string Line in Unfold(Text))
			{
				int Colon = Line.IndexOf(':');
				if (Colon < 0)
					continue;
				string[] Params = Line.Substring(0, Colon).Split(';');
				string Name = Params[0].Substring(Params[0].IndexOf('.') + 1).Trim().ToUpperInvariant();
				string Value = Decode(Params, Line.Substring(Colon + 1));
				string[] Types = Params.Skip(1).SelectMany(p => p.Substring(p.IndexOf('=') + 1).Split(',')).Select(t => t.Trim()).ToArray();
				string[] Fields = Regex.Split(Value, @"(?<!\\);").Select(f => f.Replace("\\;", ";")).ToArray();
				Func<int, string> Field = i => i < Fields.Length ? Fields[i] : "";
				if (Name == "BEGIN" && Value.Trim().Equals("VCARD", StringComparison.OrdinalIgnoreCase))
				{
					Card = NextCard();
					Addresses = Emails = Phones = URLs = 0;
				}
				else if (Card == null)
					continue;
				else if (Name == "END")
					Card = null;
				else if (Name == "FN")
					Card.FIdentification.FomattedName = Value;
				else if (Name == "N")
				{
					wclNameRecx N = Card.FIdentification.Name;
					N.FamilyName = Field(0);
					N.GivenName = Field(1);
					N.AdditionalNames = Field(2);
					N.Preffix = Field(3);
					N.Suffix = Field(4);
				}
				else if (Name == "TITLE")
					Card.FBusinessInfo.Title = Value;
				else if (Name == "ROLE")
					Card.FBusinessInfo.Role = Value;
				else if (Name == "ORG")
				{
					Card.FBusinessInfo.Company.Name = Field(0);
					Card.FBusinessInfo.Company.AUnit = Field(1);
				}
				else if (Name == "ADR" && Addresses < 2)
				{
					wclAddressRecx Address = Addresses++ == 0 ? Card.FDeliveryInfo.Address1 : Card.FDeliveryInfo.Address2;
					Address.POAddress = Field(0);
					Address.ExtendedAddress = Field(1);
					Address.Street = Field(2);
					Address.Locality = Field(3);
					Address.Region = Field(4);
					Address.PostalCode = Field(5);
					Address.Country = Field(6);
					foreach (int Type in TypesIn(AddressTypes, Types))
						Address.Attributes.Add((wclAddressTypex)Type);
				}
				else if (Name == "TEL" && Phones < 3)
				{
					wclPhoneRecx Phone = new[] { Card.FTelecomInfo.Phone1, Card.FTelecomInfo.Phone2, Card.FTelecomInfo.Phone3 }[Phones++];
					Phone.Number = Value;
					foreach (int Type in TypesIn(PhoneTypes, Types))
						Phone.Attributes.Add((wclPhoneTypex)Type);
				}
				else if (Name == "EMAIL" && Emails < 2)
				{
					wclEmailRecx Email = Emails++ == 0 ? Card.FTelecomInfo.Email1 : Card.FTelecomInfo.Email2;
					Email.Address = Value;
					Email.EmailType = (wclEMailTypex)TypesIn(EmailTypes, Types).FirstOrDefault();
				}
				else if (Name == "URL" && URLs < 2)
				{
					if (URLs++ == 0)
						Card.FExplanatoryInfo.URL1 = Value;
					else
						Card.FExplanatoryInfo.URL2 = Value;
				}
				else if (Name == "NOTE")
					Card.FExplanatoryInfo.Comment = Value;
			}
		}

		/// <summary>
		/// The indexes in Names of the types named in Types; the empty name matches none.
		/// </summary>
		private static IEnumerable<int> TypesIn(string[] Names, string[] Types)
		{
			return Enumerable.Range(0, Names.Length).Where(i => Names[i].Length > 0 && Types.Contains(Names[i], StringComparer.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The logical lines of vCard text: a line that starts with white space goes on the one
		/// before, and so does the line after a quoted-printable one that ends with a soft break.
		/// </summary>
		private static List<string> Unfold(string Text)
		{
			List<string> Lines = new List<string>();
			foreach (string Line in Text.Replace("\r\n", "\n").Split('\n'))
			{
				string Last = Lines.LastOrDefault();
				if (Last != null && Last.EndsWith("=") && Last.Substring(0, Last.IndexOf(':') + 1).ToUpperInvariant().Contains("QUOTED-PRINTABLE"))
					Lines[Lines.Count - 1] = Last.Substring(0, Last.Length - 1) + Line;
				else if (Last != null && (Line.StartsWith(" ") || Line.StartsWith("\t")))
					Lines[Lines.Count - 1] = Last + Line;
				else
					Lines.Add(Line);
			}
			return Lines;
		}

		/// <summary>
		/// A value as written: quoted-printable values are decoded in their CHARSET (UTF-8 when it
		/// names none or one unknown here).
		/// </summary>
		private static string Decode(string[] Params, string Value)
		{
			if (!Params.Any(p => p.Trim().ToUpperInvariant().EndsWith("QUOTED-PRINTABLE")))
				return Value;
			List<byte> Bytes = new List<byte>();
			for (int i = 0; i < Value.Length; i++)
				if (Value[i] == '=' && i + 2 < Value.Length && Uri.IsHexDigit(Value[i + 1]) && Uri.IsHexDigit(Value[i + 2]))
				{
					Bytes.Add(Convert.ToByte(Value.Substring(i + 1, 2), 16));
					i += 2;
				}
				else
					Bytes.Add((byte)Value[i]);
			string Charset = Params.Select(p => p.Split('=')).Where(p => p.Length == 2 && p[0].Trim().Equals("CHARSET", StringComparison.OrdinalIgnoreCase))
				.Select(p => p[1].Trim()).FirstOrDefault();
			Encoding Encoding = Encoding.UTF8;
			try
			{
				if (Charset != null)
					Encoding = Encoding.GetEncoding(Charset);
			}
			catch (ArgumentException)
			{
			}
			return Encoding.GetString(Bytes.ToArray());
		}

		/// <summary>
		/// The vCard 2.1 text of a card. Of the numbered slots (addresses, e-mails, phones, URLs)
		/// each is written up to the last one in use, so that a reader fills the same slots.
		/// </summary>
		internal static string Write(wclvCardx Card)
		{
			StringBuilder Text = new StringBuilder("BEGIN:VCARD\r\nVERSION:2.1\r\n");
			wclNameRecx N = Card.Identification.Name;
			Property(Text, "N", Join(N.FamilyName, N.GivenName, N.AdditionalNames, N.Preffix, N.Suffix));
			Property(Text, "FN", Card.Identification.FomattedName);
			Property(Text, "ORG", Join(Card.BusinessInfo.Company.Name, Card.BusinessInfo.Company.AUnit));
			Property(Text, "TITLE", Card.BusinessInfo.Title);
			Property(Text, "ROLE", Card.BusinessInfo.Role);
			wclAddressRecx[] Addresses = { Card.DeliveryInfo.Address1, Card.DeliveryInfo.Address2 };
			Slots(Text, "ADR", Addresses.Select(a => Types(AddressTypes, i => a.Attributes.Contains((wclAddressTypex)i))),
				Addresses.Select(a => Join(a.POAddress, a.ExtendedAddress, a.Street, a.Locality, a.Region, a.PostalCode, a.Country)));
			wclPhoneRecx[] Phones = { Card.TelecomInfo.Phone1, Card.TelecomInfo.Phone2, Card.TelecomInfo.Phone3 };
			Slots(Text, "TEL", Phones.Select(p => Types(PhoneTypes, i => p.Attributes.Contains((wclPhoneTypex)i))), Phones.Select(p => p.Number));
			wclEmailRecx[] Emails = { Card.TelecomInfo.Email1, Card.TelecomInfo.Email2 };
			Slots(Text, "EMAIL", Emails.Select(e => Types(EmailTypes, i => i == (int)e.EmailType)), Emails.Select(e => e.Address));
			Slots(Text, "URL", new[] { "", "" }, new[] { Card.ExplanatoryInfo.URL1, Card.ExplanatoryInfo.URL2 });
			Property(Text, "NOTE", Card.ExplanatoryInfo.Comment);
			return Text.Append("END:VCARD\r\n").ToString();
		}

		private static string Join(params string[] Fields)
		{
			string Value = string.Join(";", Fields.Select(f => (f ?? "").Replace(";", "\\;")));
			return Value.Trim(';').Length == 0 ? "" : Value;
		}

		/// <summary>
		/// ";TYPE;TYPE" for the types of Names that Has says a record has.
		/// </summary>
		private static string Types(string[] Names, Func<int, bool> Has)
		{
			return string.Concat(Enumerable.Range(0, Names.Length).Where(i => Names[i].Length > 0 && Has(i)).Select(i => ";" + Names[i]));
		}

		private static void Slots(StringBuilder Text, string Name, IEnumerable<string> Params, IEnumerable<string> Values)
		{
			string[] Heads = Params.Select(p => Name + p).ToArray();
			string[] All = Values.ToArray();
			int Used = 0;
			for (int i = 0; i < All.Length; i++)
				if (Heads[i] != Name || !string.IsNullOrEmpty(All[i]))
					Used = i + 1;
			for (int i = 0; i < Used; i++)
				Property(Text, Heads[i], All[i], true);
		}

		/// <summary>
		/// A property line; a value with other than printable ASCII goes quoted-printable in UTF-8.
		/// An empty value is left out unless Always.
		/// </summary>
		private static void Property(StringBuilder Text, string Head, string Value, bool Always = false)
		{
			Value = Value ?? "";
			if (Value.Length == 0 && !Always)
				return;
			if (Value.All(c => c >= ' ' && c <= '~'))
				Text.Append(Head).Append(':').Append(Value).Append("\r\n");
			else
				Text.Append(Head).Append(";ENCODING=QUOTED-PRINTABLE;CHARSET=UTF-8:")
					.Append(string.Concat(Encoding.UTF8.GetBytes(Value).Select(b => b >= 33 && b <= 126 && b != '=' ? ((char)b).ToString() : "=" + b.ToString("X2"))))
					.Append("\r\n");
		}
	}
}
