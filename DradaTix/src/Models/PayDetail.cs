/*
 * Describes one payment option for binding: a name, image, description, selected state and a
 * PayWay value. Each setter calls SetProperty, which raises PropertyChanged only when the new
 * value differs from the stored one.
 */
using PropertyChanged;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DradaTix.Models
{
	public class PayDetail : INotifyPropertyChanged
	{
		private string _Name;
		public string Name
		{
			get => _Name;
			set => SetProperty(ref _Name, value, nameof(Name));
		}
		private string _ImageSoure;
		public string ImageSoure
		{
			get => _ImageSoure;
			set => SetProperty(ref _ImageSoure, value, nameof(ImageSoure));
		}
		private string _Describe;
		public string Describe
		{
			get => _Describe;
			set => SetProperty(ref _Describe, value, nameof(Describe));
		}
		/// <summary>
		/// Changing Checked notifies bound views; nothing here clears other options, so keeping a
		/// single selection is left to the caller.
		/// </summary>
		private bool _Checked;
		public bool Checked
		{
			get => _Checked;
			set => SetProperty(ref _Checked, value, nameof(Checked));
		}
		private PayWay _PayWay;
		public PayWay PayWay
		{
			get => _PayWay;
			set => SetProperty(ref _PayWay, value, nameof(PayWay));
		}
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Values compare through EqualityComparer&lt;T&gt;.Default, so assigning an equal value
		/// again raises no event.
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
