/*
 * Stand-in for VCL form streaming: a component's state as text lines "Name = Value". TWriter
 * writes them, TReader reads them back, and DefineProperty lets a component add properties of
 * its own. TComponentHelper.WriteState and ReadState move a component's Name, its browsable
 * read/write properties and its defined properties through them.
 */
namespace Borland.Vcl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	public abstract class TFiler
	{
		/// <summary>
		/// A property that the component writes and reads itself; HasData says whether there is
		/// anything to write.
		/// </summary>
		public abstract void DefineProperty(string Name, Action<string> ReadData, Func<string> WriteData, bool HasData);
	}
	public class TWriter : TFiler
	{
		readonly TextWriter FText;
		public TWriter(TextWriter Text) {
			FText = Text;
		}
		public void WriteProperty(string Name, string Value) {
			FText.WriteLine(Name + " = " + Value);
		}
		public override void DefineProperty(string Name, Action<string> ReadData, Func<string> WriteData, bool HasData) {
			if (HasData && WriteData != null) {
				WriteProperty(Name, WriteData());
			}
		}
	}
	public class TReader : TFiler
	{
		public readonly List<KeyValuePair<string, string>> Properties = new List<KeyValuePair<string, string>>();
		public TReader(TextReader Text) {
			string Line;
			while ((Line = Text.ReadLine()) != null) {
				int At = Line.IndexOf(" = ", StringComparison.Ordinal);
				if (At > 0) {
					Properties.Add(new KeyValuePair<string, string>(Line.Substring(0, At), Line.Substring(At + 3)));
				}
			}
		}
		public override void DefineProperty(string Name, Action<string> ReadData, Func<string> WriteData, bool HasData) {
			foreach (KeyValuePair<string, string> Property in Properties) {
				if (Property.Key == Name && ReadData != null) {
					ReadData(Property.Value);
				}
			}
		}
	}
	public static partial class TComponentHelper
	{
		static void DefinePropertiesOf(Component C, TFiler Filer) {
			if (C is __n529e580687b6b2426e710764 P) {
				P.DefineProperties(Filer);
			} else {
				DefineProperties(C, Filer);
			}
		}
		/// <summary>
		/// The browsable read/write properties whose value converts to text and back.
		/// </summary>
		static IEnumerable<PropertyDescriptor> Streamed(Component C) {
			foreach (PropertyDescriptor P in TypeDescriptor.GetProperties(C)) {
				if (P.IsBrowsable && !P.IsReadOnly && P.Converter.CanConvertTo(typeof(string)) && P.Converter.CanConvertFrom(typeof(string))) {
					yield return P;
				}
			}
		}
		public static void WriteState(Component C, TWriter Writer) {
			Writer.WriteProperty("Name", GetName(C));
			foreach (PropertyDescriptor P in Streamed(C)) {
				Writer.WriteProperty(P.Name, P.Converter.ConvertToInvariantString(P.GetValue(C)));
			}
			DefinePropertiesOf(C, Writer);
		}
		public static void ReadState(Component C, TReader Reader) {
			List<PropertyDescriptor> Properties = new List<PropertyDescriptor>(Streamed(C));
			SetState(C, TComponentState.csReading | TComponentState.csLoading, true);
			try {
				foreach (KeyValuePair<string, string> Property in Reader.Properties) {
					if (Property.Key == "Name") {
						Call(C, I => I.SetName(Property.Value), () => SetName(C, Property.Value));
					}
					foreach (PropertyDescriptor P in Properties) {
						if (P.Name == Property.Key) {
							P.SetValue(C, P.Converter.ConvertFromInvariantString(Property.Value));
						}
					}
				}
				DefinePropertiesOf(C, Reader);
			} finally {
				SetState(C, TComponentState.csReading, false);
			}
			Call(C, I => I.Loaded(), () => Loaded(C));
		}
		/// <summary>
		/// A plain component defines no properties of its own.
		/// </summary>
		public static void DefineProperties(Component C, TFiler Filer) {
		}
	}
}
