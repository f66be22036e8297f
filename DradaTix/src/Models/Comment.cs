/*
 * Holds one comment's data for data binding: every setter goes through SetProperty, which stores
 * the value and raises PropertyChanged only when it differs from the stored one. A comment can
 * hold child Comment objects in replies, forming a tree, plus a LableList of extra display text.
 * The constructor fills replies and lableLists so callers can use them without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DradaTix.Models
{
	public class Comment : INotifyPropertyChanged
	{


		private int _comment_id;

		public int comment_id
		{
			get => _comment_id;
			set => SetProperty(ref _comment_id, value, nameof(comment_id));

		}

		private int _dy_id;

		public int dy_id
		{
			get => _dy_id;
			set => SetProperty(ref _dy_id, value, nameof(dy_id));

		}
		private int _parent_comment_id;

		public int parent_comment_id
		{
			get => _parent_comment_id;
			set => SetProperty(ref _parent_comment_id, value, nameof(parent_comment_id));

		}

		private string _user_nickname;

		public string user_nickname
		{
			get => _user_nickname;
			set => SetProperty(ref _user_nickname, value, nameof(user_nickname));
		}

		/// <summary>
		/// Starts as the string DefaultAvatar, so an unset avatar still binds to a non-null value.
		/// </summary>
		private string _headimgurl = "DefaultAvatar";

		public string headimgurl
		{
			get => _headimgurl;
			set => SetProperty(ref _headimgurl, value, nameof(headimgurl));
		}
		private int _user_id;

		public int user_id


		{
			get => _user_id;
			set => SetProperty(ref _user_id, value, nameof(user_id));
		}

		private string _comment_content;
		public string comment_content
		{
			get => _comment_content;
			set => SetProperty(ref _comment_content, value, nameof(comment_content));
		}
		/// <summary>
		/// 评论日期
		/// </summary>
		private string _comment_date;
		public string comment_date
		{
			get => _comment_date;
			set => SetProperty(ref _comment_date, value, nameof(comment_date));
		}

		private string _comment_likes;
		/// <summary>
		/// Kept as text, so any counting on likes happens outside this class.
		/// </summary>
		public string comment_likes
		{
			get => _comment_likes;
			set => SetProperty(ref _comment_likes, value, nameof(comment_likes));
		}
		/// <summary>
		/// 点赞按钮
		/// </summary>
		private string _LikesBright;
		public string LikesBright
		{
			get => _LikesBright;
			set => SetProperty(ref _LikesBright, value, nameof(LikesBright));
		}

		/// <summary>
		/// Defaults to Gray until a caller assigns another value.
		/// </summary>
		private string _ismembers = "Gray";//是否是会员颜色
		public string ismembers
		{
			get => _ismembers;
			set => SetProperty(ref _ismembers, value, nameof(ismembers));
		}
		/// <summary>
		/// Replacing the whole collection raises PropertyChanged for replies; adding or removing
		/// items raises only the collection's own CollectionChanged.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<Comment> _replies;
		public System.Collections.ObjectModel.ObservableCollection<Comment> replies
		{
			get => _replies;
			set => SetProperty(ref _replies, value, nameof(replies));
		}
		private LableList _lableLists;
		public LableList lableLists
		{
			get => _lableLists;
			set => SetProperty(ref _lableLists, value, nameof(lableLists));
		}

		/// <summary>
		/// 首页文章的评论
		/// </summary>
		private string _comments;
		public string comments
		{
			get => _comments;
			set => SetProperty(ref _comments, value, nameof(comments));
		}

		private string _user_nickname1;

		public string user_nickname1
		{
			get => _user_nickname1;
			set => SetProperty(ref _user_nickname1, value, nameof(user_nickname1));
		}
		private string _user_nickname2;

		public string user_nickname2
		{
			get => _user_nickname2;
			set => SetProperty(ref _user_nickname2, value, nameof(user_nickname2));
		}

		/// <summary>
		/// Both assignments go through their setters, but no handler can be attached yet, so the
		/// events reach no one.
		/// </summary>
		public Comment()
		{
			replies = new System.Collections.ObjectModel.ObservableCollection<Comment>();
			lableLists = new LableList();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// EqualityComparer&lt;T&gt;.Default compares strings by value, so assigning the same text
		/// twice raises nothing. Each setter here passes nameof explicitly, so the CallerMemberName
		/// default is not used.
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
			// Does nothing when no handler is attached.
			PropertyChanged?.Invoke(this, eventArgs);
		}
	}


}
