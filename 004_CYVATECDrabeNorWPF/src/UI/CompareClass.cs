/*
 * Provides an equality comparer that treats two Personal records as equal when their source
 * language code, source language text, target language text and Id all match. Also provides a
 * one-way WPF converter that turns a bool into the Edited or Unedited resource text.
 */
using CYVATEC.DrabeNor.WPF.Model;

using System.Collections.Generic;

using System;

using System.Windows.Data;



namespace CYVATEC.DrabeNor.WPF.UI

{

	public class UserCompare : IEqualityComparer<Personal>

	{

		public bool Equals(Personal x, Personal y)

		{

			return ((x.SrcLangCode == y.SrcLangCode && x.SrcLangStr == y.SrcLangStr) && x.TgtLangStr == y.TgtLangStr) && x.Id == y.Id;

		}



		public int GetHashCode(Personal obj)

		{

			return obj.ToString().ToLower().GetHashCode();

		}

	}



	public class BoolToEditStuteConverter : IValueConverter

	{

		public object Convert(object o, Type type, object parameter, System.Globalization.CultureInfo culture)

		{

			// The value is unboxed directly, so a null or non-bool input throws instead of falling
			// back to either text.
			if ((bool)o) return Resource.Memory.Edited;

			else return Resource.Memory.Unedited;

		}



		public object ConvertBack(object o, Type type, object parameter, System.Globalization.CultureInfo culture)

		{

			throw new NotSupportedException();

		}

	}

}
