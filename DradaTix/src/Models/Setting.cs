/*
 * Holds a named setting and the group it belongs to, raising PropertyChanged for either when its
 * value changes.
 */
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DradaTix.Models
{
	public class Setting : INotifyPropertyChanged
	{
		private string _Name;
		public string Name
		{
			get => _Name;
			set => SetProperty(ref _Name, value);
		}
		private string _Group;
		public string Group
		{
			get => _Group;
			set => SetProperty(ref _Group, value);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no name passed, CallerMemberName makes the Name and Group setters report their own
		/// property names; an equal value raises nothing.
		/// </summary>
		protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return;
			}
			field = value;
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChanged?.Invoke(this, eventArgs);
		}
	}
}
