/*
 * Base of the data modules: a Hashtable of values that subclasses set up in Initialize, copy to
 * and from controls in GetData and SetData, and print in FillRender. The base versions of those
 * methods do nothing. The helpers read typed values and pack a GroupBox's CheckBoxes into bits.
 */
using System.Collections;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>Values and sub-modules kept by string key; a key with no entry yields null.</summary>
	public abstract class AbstractDataModule
	{
		protected string name;
		private Hashtable values = new Hashtable();

		public object this[string key]
		{
			get { return this.values[key]; }
			set { this.values[key] = value; }
		}

		public virtual void Initialize()
		{
		}

		public virtual void GetData(Control control)
		{
		}

		public virtual void SetData(Control control)
		{
		}

		public void GetData(params Control[] controls)
		{
			foreach(Control control in controls) this.GetData(control);
		}

		public void SetData(params Control[] controls)
		{
			foreach(Control control in controls) this.SetData(control);
		}

		public virtual Render FillRender(Render render)
		{
			return render;
		}

		/// <summary>Bit i is set when the i-th CheckBox of the group is checked.</summary>
		public int GetCheckBoxData(GroupBox group)
		{
			int value = 0, i = 0;
			foreach(Control control in group.Controls)
			{
				// Only CheckBoxes advance i, so other controls shift no bit: with boxes 0 and 2
				// checked the result is 1 | 4 = 5.
				if(control is CheckBox box && box.Checked) value |= 1 << i;
				if(control is CheckBox) i++;
			}
			return value;
		}

		public void SetCheckBoxData(string key, GroupBox group)
		{
			// A missing key reads as 0 and unchecks every box.
			int value = this.GetInt(key), i = 0;
			foreach(Control control in group.Controls)
			{
				if(control is CheckBox box) box.Checked = (value & (1 << i++)) != 0;
			}
		}

		public string GetString(string key)
		{
			return (string)this[key];
		}

		public int GetInt(string key)
		{
			// A stored value must be a boxed int, or the cast throws.
			return this[key] == null ? 0 : (int)this[key];
		}

		public bool EmptyVal(string key)
		{
			object value = this[key];
			// 0.Equals matches only a boxed int zero, not a zero of another numeric type.
			return value == null || "".Equals(value) || 0.Equals(value);
		}

		public bool Empty(string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}
}
