/*
 * Lets the user rename a project from a popup that binds to its own properties and keeps the
 * project's FpMD5 as fp_id. Confirming checks the typed name, closes the popup and posts the new
 * name with fp_id as JSON. On a non-empty reply, it updates the matching project in
 * User.Instance.Projects at its existing position.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Newtonsoft.Json;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using Xamarin.Forms;

namespace DradaTix.Views.Popups
{
	public partial class Rename : Rg.Plugins.Popup.Pages.PopupPage
	{
		public Rename(Project prj)
		{
			InitializeComponent();
			// Binding to the page itself lets the XAML reach DoUpdate, CancelUpdate and ModelNamed
			// directly.
			BindingContext = this;
			DoUpdate = new Command(DoUpdateExecute);
			CancelUpdate = new Command(CancelUpdateExecute);
			Project = prj;
			// fp_id is both the key sent to the server and the value used afterwards to find the
			// project in User.Instance.Projects.
			fp_id = prj.FpMD5;
		}

		private ICommand doUpdate;
		public ICommand DoUpdate
		{
			set
			{
				if (Equals(doUpdate, value))
					return;

				doUpdate = value;
				OnPropertyChanged(nameof(DoUpdate));
			}
			get
			{
				return doUpdate;
			}
		}

		private ICommand cancelUpdate;
		public ICommand CancelUpdate
		{
			set
			{
				if (Equals(cancelUpdate, value))
					return;

				cancelUpdate = value;
				OnPropertyChanged(nameof(CancelUpdate));
			}
			get
			{
				return cancelUpdate;
			}
		}

		private	Project project;
		public Project Project
		{
			set
			{
				if (Equals(project, value))
					return;

				project = value;
				OnPropertyChanged(nameof(Project));
			}
			get
			{
				return project;
			}
		}

		private string fpId;
		public string fp_id
		{
			set
			{
				if (string.Equals(fpId, value))
				{
					return;
				}

				fpId = value;
				OnPropertyChanged(nameof(fp_id));
			}
			get
			{
				return fpId;
			}
		}

		private string modelNamed;
		public string ModelNamed
		{
			set
			{
				if (string.Equals(modelNamed, value))
				{
					return;
				}

				modelNamed = value;
				OnPropertyChanged(nameof(ModelNamed));
			}
			get
			{
				return modelNamed;
			}
		}

		/// <summary>
		/// Accepts one or more characters that are ASCII letters, digits or in the U+4E00–U+9FA5
		/// range, anchored at both ends, so "项目A1" passes while "A 1" or "A_1" fails.
		/// </summary>
		private readonly Regex _emojiRegex = new Regex("^[\\u4E00-\\u9FA5a-zA-Z0-9]+$");
		private void CancelUpdateExecute(object obj)
		{
			PopupTools.ClosePopuo();
		}

		private async void DoUpdateExecute(object obj)
		{
			var AssemblyCulture = CultureInfo.CurrentCulture;
			if (string.IsNullOrWhiteSpace(ModelNamed))
			{
				// Only zh-CN, en-US and zh-TW get a toast and a cleared field; any other culture
				// returns silently with the text left as typed.
				switch (AssemblyCulture.Name)
				{
					case "zh-CN":
						DependencyService.Get<IToast>().Show("名称不能为空。");
						ModelNamed = string.Empty;
						break;
					case "en-US":
						DependencyService.Get<IToast>().Show("The name cannot be empty.");
						ModelNamed = string.Empty;
						break;
					case "zh-TW":
						DependencyService.Get<IToast>().Show("名稱不能為空。");
						ModelNamed = string.Empty;
						break;

				}
				return;
			}
			else if (!_emojiRegex.IsMatch(ModelNamed))//以什么开头以什么结尾
			{
				switch (AssemblyCulture.Name)
				{
					case "zh-CN":
						DependencyService.Get<IToast>().Show("禁止输入特殊字符。");
						ModelNamed = string.Empty;
						break;
					case "en-US":
						DependencyService.Get<IToast>().Show("Special characters are prohibited.");
						ModelNamed = string.Empty;
						break;
					case "zh-TW":
						DependencyService.Get<IToast>().Show("禁止輸入特殊字符。");
						ModelNamed = string.Empty;
						break;
				}
				return;
			}

			// The popup is closed before the request, so later failures are reported only by
			// toast.
			PopupTools.ClosePopuo();

			var content = new StringContent(JsonConvert.SerializeObject(new Dictionary<string, string>() { { "rename", ModelNamed },{ "fp_id", fp_id } }));
			content.Headers.ContentType.MediaType = "application/json";

			// A null or empty response body counts as a failed rename.
			var Rename = await Http.PostAsync(Api.ExportModel.Rename(), content);
			if (string.IsNullOrEmpty(Rename))
			{
				DependencyService.Get<IToast>().Show("修改失败");
				return;
			}

			var project = User.Instance.Projects.Where(x => x.FpMD5 == fp_id)
							  .FirstOrDefault();
			// Removing and re-inserting at the saved index keeps the order, so a project at index
			// 2 returns to index 2 under its new name.
			if (project != null)
			{
				//先找到index
				int index = User.Instance.Projects.IndexOf(project);
				//先删除
				User.Instance.Projects.Remove(project);
				//修改显示名称
				project.Name = ModelNamed;
				//根据index重新插入到原位置
				User.Instance.Projects.Insert(index, project);
			}
			else
			{
				DependencyService.Get<IToast>().Show("修改失败");
				return;
			}
			PopupTools.ClosePopuo();
		}
	}
}
