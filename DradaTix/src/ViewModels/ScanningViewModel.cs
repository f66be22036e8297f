/*
 * Drives the scanning screen: it lists the capture modes, builds per-mode settings when one is
 * selected, runs a timed camera recording, and queues the captured videos for upload. Selecting a
 * mode through CurrentItem creates a ScanTools object with that mode's duration, icons and camera,
 * and stores the mode's index in PreferenceManager.ModelApproach. The Scan command starts a
 * recording through StartScan, or through Views for multi-view object mode; Object and AllObject
 * modes also write a byte to a connected Bluetooth LE device. The camera's capture event reaches
 * OnMediaCapturedExecute, which collects the file path and, once enough passes are done, calls
 * Upload to zip the files and add an upload task. The methods share tokenSource for cancelling,
 * mediaFiles, scanCount, _starting and StartCamera, which blocks mode switching while a scan is
 * starting or running.
 */
using I18NPortable;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using DradaTix.Data;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Core;
using Xamarin.Essentials;
using Xamarin.Forms;
using ICSharpCode.SharpZipLib.Zip;
using NLog;
using Rg.Plugins.Popup.Services;

namespace DradaTix.ViewModels
{
	public class ScanningViewModel : BaseViewModel
	{
		public ScanningViewModel()
		{
			
			// The entries stay in this order because ScanTools writes ModelApproach as an index
			// into this list (Face 0, Portrait 1, Object 2, AllObject 3, Main 4, Scene 5), and the
			// next statement reads it back the same way.
			Modeling = new ObservableCollection<model>
			{
				new model()
				{
					Title =I18NPortable.Extensions.Translate("ScanFace"),
					Type=ProjectType.Face,
					ModelTextColor="#4D4D4D",
					FontSize="16",
				},
				new model()
				{
					Title =I18NPortable.Extensions.Translate("ScanPortrait"),
					Type=ProjectType.Portrait,
					ModelTextColor="#4D4D4D",
					FontSize="16"
				},
				new model()
				{
					Title="器物-单视",
					Type=ProjectType.Object,
					ModelTextColor="#4D4D4D",
					FontSize="16"
				},
				new model()
				{
					Title="器物-多视",
					Type=ProjectType.AllObject,
					ModelTextColor="#4D4D4D",
					FontSize="16"
				},
				new model()
				{
					Title = I18NPortable.Extensions.Translate("ScanSubject"),
					Type=ProjectType.Main,
					ModelTextColor="#4D4D4D",
					FontSize="16"
				},
				new model()
				{
					Title = I18NPortable.Extensions.Translate("ScanScene"),
					Type=ProjectType.Scene,
					ModelTextColor="#4D4D4D",
					FontSize="16"
				},
			};
			// Modeling must be filled before this line because the CurrentItem setter recolours
			// the list entries and builds ScanTool. ShowFirstDialog is still false here, so
			// BackShowHelpDialog returns early and the initial selection opens no help popup.
			CurrentItem = Modeling[PreferenceManager.ModelApproach];
			// A stored index of 0 is Face; ScanTool is rebuilt for Face and the front camera is
			// assigned explicitly.
			if (PreferenceManager.ModelApproach == 0)
			{
				ScanTool = new ScanTools(ProjectType.Face);
				ScanTool.CameraOptions = CameraOptions.Front;
			}
			// Index 3 is AllObject; the title is set on the ScanTool that the CurrentItem setter
			// has just created.
			if (PreferenceManager.ModelApproach == 3)
			{
				ScanTool.title = "多视";

			}
			// Scan expects a CameraView as its parameter and OnMediaCaptured expects
			// MediaCapturedEventArgs; any other parameter type makes the handler return without
			// doing anything.
			Scan = new Command(ScanExecute);
			OnMediaCaptured = new Command(OnMediaCapturedExecute);
			Cancel = new Command(CancelExecute);
			notificationManager = Xamarin.Forms.DependencyService.Get<INotificationManager>();
			LeftCommand = new Command(LeftExecute);
			RightCommand = new Command(RightExecute);
			SwitchCameraModel = new Command(SwitchCameraModelExcute);
			LockFocus = new Command(LockFocusExcute);
			ImageModelingCommand = new Command(ImageModelingExcute);
			VideoModelingCommand = new Command(VideoModelingExcute);
			CancelModelingCommand = new Command(CancelMondelingExecute);
		}

		/// <summary>
		/// 每个类型界面上一次是否已显示过首次，显示过就不显示
		/// </summary>
		public void BackShowHelpDialog()
		{
			
            // The whole check is skipped until ShowFirstDialog is set, so the stored first-visit
            // flags are neither read nor cleared before then.
            if (!ShowFirstDialog)
            {
	            return;
            }
            // Each case reads the stored flag for the current mode before overwriting it, so the
            // popup decision uses the value from before this visit.
            bool isFirst = false;
            switch (ScanTool.Type)
            {
	            case ProjectType.Object:
		            isFirst = PreferenceManager.FirstJoinObject;
		            PreferenceManager.FirstJoinObject = false;
		            break;
	            case ProjectType.Face:
		            isFirst = PreferenceManager.FirstJoinFace;
		            PreferenceManager.FirstJoinFace = false;
		            break;
	            case ProjectType.Scene:
		            isFirst = PreferenceManager.FirstJoinScene;
		            PreferenceManager.FirstJoinScene = false;
		            break;
	            case ProjectType.Portrait:
		            isFirst = PreferenceManager.FirstJoinPortrait;
		            PreferenceManager.FirstJoinPortrait = false;
		            break;
	            case ProjectType.Main:
		            isFirst = PreferenceManager.FirstJoinMain;
		            PreferenceManager.FirstJoinMain = false;
		            break;
	            case ProjectType.AllObject:
		            isFirst = PreferenceManager.FirstJoinAllObject;
		            PreferenceManager.FirstJoinAllObject = false;
		            break;
	            case ProjectType.Feet:
		            isFirst = PreferenceManager.FirstJoinFeet;
		            PreferenceManager.FirstJoinFeet = true;
		            break;
            }
            if (isFirst)
            {
	            // LeftExecute chooses the help popup from ScanTool.Type, which the CurrentItem
	            // setter has already replaced by the time this runs.
	            LeftCommand.Execute(this.ScanTool);
            }
		}

		/// <summary>
		/// 锁定焦点
		/// </summary>
		/// <param name="obj"></param>
		private void LockFocusExcute(object obj)
		{
		}

		/// <summary>
		/// 用来切换相机的模式
		/// </summary>
		/// <param name="obj"></param>
		private void SwitchCameraModelExcute(object obj)
		{
			// StartScan and Views set StartCamera to false, so a mode tap during a scan is
			// ignored. The equality check in the CurrentItem setter makes a tap on the mode that
			// is already selected do nothing.
			if (!StartCamera) return;
			if (!(obj is model param))
			{
				return;
			}
			CurrentItem = Modeling.Where(x => x.Type.Equals(param.Type)).FirstOrDefault();
		}

		private async void RightExecute(object obj)
		{
			// The right-hand button has two roles: in Object and AllObject modes it opens the
			// Bluetooth page, and in every other mode it offers photo or video modeling.
			if (!(obj is ScanTools param))
			{
				return;
			}
			if (param.Type==ProjectType.Object|| param.Type == ProjectType.AllObject)
			{
				
				if (DeviceInfo.Platform == DevicePlatform.Android)
				{
                    // When the stored preference is true, the alert is shown. DisplayAlert returns
                    // true for the accept button, and that result stores false, so the alert is
                    // not shown again. Closing the alert keeps the preference unchanged. When the
                    // preference is already false, nothing is stored.
                    var bleShowDialog = PreferenceManager.BluScanIsRember;
					
                   
                        if (bleShowDialog)
                        {
	                        bleShowDialog = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("权限提示","器物模式需要使用访问周围设备权限","不再提示","关闭");
                        }
                        if (bleShowDialog)
                        {
                            PreferenceManager.BluScanIsRember = !bleShowDialog;
                        }
                        // On Android 12 and later, the PerBluetoothConnect message is posted
                        // twice, each time after a one-second wait, before the page is built;
                        // subscribers to that message therefore act about one and two seconds in.
                        if (DeviceInfo.Version.Major >= 12)
				        {
					        await Task.Delay(1000);
					        MessagingCenter.Send<object>(new object(),"PerBluetoothConnect");
					        await Task.Delay(1000);
					        MessagingCenter.Send<object>(new object(), "PerBluetoothConnect");
				        }
				     // CreateWithPermissionRequest can return null, and in that case there is no
				     // navigation.
				     var page = await BluetoothPage.CreateWithPermissionRequest();
				     if (page != null)
				     {
					     await Application.Current.MainPage.Navigation.PushAsync(page);
				     }
				}
				else
				{
					var page = await BluetoothPage.CreateWithPermissionRequest();
					if (page != null)
					{
						await Application.Current.MainPage.Navigation.PushAsync(page);
					}
				}
		
			}
			else
			{
				//选照片还是选视频
				if (DeviceInfo.Platform == DevicePlatform.Android)
				{

					// Both actions pop this popup before pushing their page; see
					// ImageModelingExcute and VideoModelingExcute.
					var SelectModelingPopupAD = new SelectModelingPopup(new ObservableCollection<SelectModelingPopup.Action>
					{
						new SelectModelingPopup.Action
						{
							Name = Strings["ImageModeling"],
							Command = ImageModelingCommand,
							ImageName="SelectModelingModeImage.png"
						},
						new SelectModelingPopup.Action
						{
							Name = Strings["VideoModeling"],
							Command = VideoModelingCommand,
							ImageName="SelectModelingModeVideo.png"
						},

					});
					// The push is not awaited, so RightExecute returns while the popup is still
					// opening.
					PopupNavigation.Instance.PushAsync(SelectModelingPopupAD);
					return;
				}
				else if (DeviceInfo.Platform == DevicePlatform.iOS)
				{
					// The page receives the current FpMD5 and mode type. On platforms other than
					// Android and iOS, this branch does nothing.
					App.Current.MainPage.Navigation.PushAsync(new PhotoModelPage(FpMD5,ScanTool.Type));//安卓支持照片和视频，ios只支持照片
					return;
				}
				
			}
		}

		/// <summary>
		/// 视频建模
		/// </summary>
		/// <param name="obj"></param>
		private void VideoModelingExcute(object obj)
		{
			// The selection popup is popped first so that the modeling page is pushed onto the
			// main navigation stack and not on top of the popup.
			PopupNavigation.Instance.PopAsync();
			App.Current.MainPage.Navigation.PushAsync(new VideoModelPage(FpMD5,ScanTool.Type));
		}

		/// <summary>
		/// 照片建模
		/// </summary>
		/// <param name="obj"></param>
		private void ImageModelingExcute(object obj)
		{
			PopupNavigation.Instance.PopAsync();
			App.Current.MainPage.Navigation.PushAsync(new PhotoModelPage(FpMD5,ScanTool.Type));
		}

		//关闭选择popup
		private void CancelMondelingExecute(object obj)
		{
			PopupNavigation.Instance.PopAsync();
		}

		/// <summary>
		/// html页面，帮助弹窗
		/// </summary>
		/// <param name="obj"></param>
		private void LeftExecute(object obj)
		{
			// Each mode maps to one HomeModelPopup with a title, description, image name and video
			// link. The Feet case uses a translated title but reuses the Main mode's text, image
			// and video.
			if (!(obj is ScanTools param))
			{
				return;
			}
			switch (param.Type)
			{
				case ProjectType.Face:
					PopupNavigation.Instance.PushAsync(new HomeModelPopup("人脸建模", "获取真人面部3D形象，快速高效，前所未有！", "HomeFace", "https://media.example/tutorials/face.mp4"));
					break;
				case ProjectType.Main:
						PopupNavigation.Instance.PushAsync(new HomeModelPopup("主体建模", "对复杂场景中的单一物体进行建模。", "HomeMain", "https://media.example/videos/Main.mp4"));
					break;
				case ProjectType.Object:
						PopupNavigation.Instance.PushAsync(new HomeModelPopup("器物单视建模", "借助转盘，对身边小物一键建模", "HomeObject", "https://media.example/videos/object.mp4"));
					break;
				case ProjectType.AllObject:
						PopupNavigation.Instance.PushAsync(new HomeModelPopup("器物多视建模", "借助转盘，对身边小物一键建模", "HomeAllObject", "https://media.example/videos/objectAll.mp4"));
					break;
				case ProjectType.Portrait:
						PopupNavigation.Instance.PushAsync(new HomeModelPopup("人像建模", "可对真人使用，快速构建3D形象。", "HomePortrait", "https://media.example/videos/Portrait.mp4"));
					break;
				case ProjectType.Feet:
						PopupNavigation.Instance.PushAsync(new HomeModelPopup(I18NPortable.Extensions.Translate("FeetModel"), "对复杂场景中的单一物体进行建模。", "HomeMain", "https://media.example/videos/Main.mp4"));
					break;
				case ProjectType.Scene:
	                    PopupNavigation.Instance.PushAsync(new HomeModelPopup("场景建模", "对桌面、书架、房间、商场、街道等进行建模。", "HomeScene", "https://media.example/videos/Scene.mp4"));
	                    break;
			}
		}

		/// <summary>
		/// The result depends on tokenSource from the scan that just ran: after a Cancel, the
		/// captured file is not added, but the upload and pass logic below still runs.
		/// </summary>
		private void OnMediaCapturedExecute(object obj)
		{
			App.Logger.Info(string.Format("IsCancellationRequested:{0}", tokenSource.IsCancellationRequested));

			if (!tokenSource.IsCancellationRequested)
			{
				var eventArgs = obj as MediaCapturedEventArgs;
				// Only a video delivered as a FileMediaSource is collected; any other capture is
				// only logged.
				var mediaSource = eventArgs?.Video as FileMediaSource;
				if (mediaSource != null)
				{
					var path = mediaSource.File;
					App.Logger.Info("Video file:" + mediaSource.File);
					mediaFiles.Add(path);
				}
				else
				{
					App.Logger.Info(string.Format("Captured media:{0}", obj));
				}
			}
			// Single-pass modes upload right after each capture. Upload returns at once if
			// mediaFiles is empty, for example after a cancelled scan.
			if (ScanTool.Type != ProjectType.AllObject)
			{
				Upload();
			}
			else
			{
				// SelectedLoopItem is parsed as an integer, so a non-numeric string throws here.
				// Values other than 2 and 3 match no case, and nothing more happens.
				var loopTime = Convert.ToInt32(ScanTool.SelectedLoopItem);
				switch (loopTime)
				{
					// With 2 passes: the first capture has scanCount 1, which is below 2, so the
					// button is reset and the next sweep is prompted; the second capture has
					// scanCount 2 and uploads both files.
					case 2:
						if (scanCount < 2)
						{
							ScanTool.ScanIcon = "ShootingStart";
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("FirstSweepComplete"), true);
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("ShootingStart1"), true);
						}
						else
						{
							Upload();
						}
						break;
					// With 3 passes: scanCount 1 prompts the second sweep, scanCount 2 prompts the
					// third, and scanCount 3 uploads all three files.
					case 3:
						if (scanCount < 2)
						{
							ScanTool.ScanIcon = "ShootingStart";
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("FirstSweepComplete"), true);
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("ShootingStart2"), true);
						}
						else if (scanCount == 2)
						{
							ScanTool.ScanIcon = "ShootingStart";
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("SecondSweepComplete"), true);
							DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("ShootingStart3"), true);
						}
						else
						{
							Upload();
						}
						break;
				}
			}
		}

		/// <summary>
		/// Each input is stored as a flat entry named only by its file name, with its length as the
		/// entry size and the current time as its timestamp. IsStreamOwner is false, so disposing
		/// the zip stream does not close the file stream. The outer using closes the file stream
		/// afterwards, which is after the zip stream has written its final directory.
		/// </summary>
		private void Zip(IEnumerable<string> files, string outPath)
		{
			using (var outStream = new FileStream(outPath, FileMode.Create))
            using (var zipOutput = new ZipOutputStream(outStream) { IsStreamOwner = false })
            {
                foreach (var file in files)
                {
                    using (var input = new FileStream(file, FileMode.Open))
                    {
						zipOutput.PutNextEntry(new ZipEntry(Path.GetFileName(file))
						{
							DateTime = DateTime.Now,
							Size = input.Length
						});
						input.CopyTo(zipOutput);
						input.Flush();
						input.Dispose();
						zipOutput.CloseEntry();
					}
                }
            }
		}

		/// <summary>
		/// This is async void, so callers cannot await it and any exception is not returned to
		/// them. With no collected files, it returns before popping the page.
		/// </summary>
		private async void Upload()
		{
			if (mediaFiles.Count < 1)
			{
				return;
			}

			// The scanning page is popped before the progress popup is shown and the archive is
			// built.
			await Application.Current.MainPage.Navigation.PopAsync();

			var popup = ActivityIndicatorPopup.Show(false);

			//添加task并开始上传
			var dir = Path.GetDirectoryName(mediaFiles[0]);
			// The archive sits next to the first video and keeps its base name, for example a
			// first file ".../a.mp4" gives ".../a.zip".
			var zipFile = Path.ChangeExtension(mediaFiles[0], "zip");
			// Zipping runs on a thread pool thread so the UI thread stays free while the popup is
			// shown.
			await Task.Run(() => Zip(mediaFiles, zipFile));
			var project = User.Instance.Projects.FirstOrDefault(prj => prj.FpMD5 == FpMD5);
			// An upload is queued only if a project with the same FpMD5 exists and AddUpload
			// returns true. Only then does the upload manager start and the project's status
			// change to Uploading.
			if (project != null && DatabaseContext.AddUpload(zipFile, FpMD5, project.Name,ScanTool.Type))
            {
                DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("DontClose"));

                UploadManager.Instance.Start();

				project.Status = ProjectStatus.Uploading;
            }
            else
            {
                DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("UnableAddTask"));
            }

            var profiles = Connectivity.ConnectionProfiles;
            // The large-upload warning appears whenever any active connection profile is cellular,
            // even when another profile is also active.
            if (profiles.Contains(ConnectionProfile.Cellular))
			{
				DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("UploadDuringLarge"));
			}
			// The popup stays up for two more seconds after the toasts so they can be read behind
			// it.
			await Task.Delay(2000);
			popup.Dismiss();
		}
		/// <summary>
		/// 开始扫描，首先串口发送数据，然后验证数据。开启录像，
		/// </summary>
		/// <param name="param"></param>
		private void ScanExecute(object param)
		{
			if (!(param is CameraView cameraView))
			{
				return;
			}
			// The count goes up before the stop check, so a stop tap also counts; Views takes
			// back a multi-view tap that starts no pass. OnMediaCapturedExecute depends on this count.
			scanCount = scanCount + 1;
			// ScanIcon becomes "ShootingStop" through ChangeScanIconToStop four seconds after a
			// countdown starts, so from then on a tap stops the recording instead of starting a
			// new one.
			if (ScanTool.ScanIcon == "ShootingStop")
			{
				StopScan(cameraView);
				return;
			}
			//多视图单独处理
			if (ScanTool.Type == ProjectType.AllObject)
			{
				Views(cameraView);
				return;
			}
			// _starting makes repeated taps ignored while StartScan is still running. ContinueWith
			// resets it once the task ends, whether it completed or faulted.
			if (_starting) return;
			_starting = true;
			StartScan(cameraView).ContinueWith(result =>
			{
				_starting = false;
			});

		}

		/// <summary>
		/// Runs the multi-view pass. Unlike StartScan, it is not guarded by _starting, and the
		/// IsBusy check is what rejects a second request.
		/// </summary>
		private async void Views(CameraView cameraView)
        {
            if (cameraView.IsBusy)
            {
            	App.Logger.Error("相机设备被占用");
            	DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("ScanningPatient"));
	            // A busy camera means a recording is already running, so this request is dropped
	            // and its tap does not count as a pass.
	            scanCount = scanCount - 1;
	            StartCamera = false;
	            return;
            }
            // Each pass gets a new CancellationTokenSource, so a Cancel from an earlier pass does
            // not stop this one, and CancelExecute always targets the latest pass.
            tokenSource = new CancellationTokenSource();
            StartCamera = false;
            if (ScanTool.Type == ProjectType.AllObject)
            {
	            
	            adapter = CrossBluetoothLE.Current.Adapter;
	            // A null ConnectedDevices list counts as zero devices.
	            if ((adapter.ConnectedDevices?.Count ?? 0) == 0)
	            {
                
		            DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("OpenBluetooth"));  
		            // No pass is recorded, so the tap does not count as one.
		            scanCount = scanCount - 1;
		            StartCamera = true;
		            return; 
	            }
	            cameraView.LockFocus();
            }
            else
            {
	            CountDownVisible = true;
	            CountDownSize = "50";
	            ChangeScanIconToStop();
	            // The countdown shows 3, 2 and 1 for one second each and then clears, so it takes
	            // about three seconds. The icon timer started just before it fires about one
	            // second after the countdown ends.
	            await Task.Run(async () =>
	            {
		            for (int i = 3; i > 0; i--)
		            {
			            CountDownText = i + "";
			            await Task.Delay(1000);
		            }

		            CountDownText = "";
	            });
	            CountDownVisible = false;
            }
            


            try
            {
	            tokenSource.Token.ThrowIfCancellationRequested();
	            if (ScanTool.Type == ProjectType.AllObject||ScanTool.Type==ProjectType.Object)
	            {
		            // The Bluetooth write is fire-and-forget, so it runs alongside StartRecord and
		            // is not awaited.
		            Task.Run(async () => await SendMessage(MessageBuffer));
	            }
	            cameraView.StartRecord();

	            App.Logger.Info(I18NPortable.Extensions.Translate("StartScanningData"));
	            DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("StartScanningData"));
	            if (ScanTool.Type != ProjectType.Object&&ScanTool.Type!=ProjectType.AllObject)
	            {
		            // The remaining-time display counts from time down to 0 inclusive, one step
		            // per second. For example, a time of 14 shows 14 through 0 over about 15
		            // seconds and then clears.
		            TimeText = $"{ScanTool.time}";
		            TimeVisible = true;
		            Task.Run(async () =>
		            {
			            
			            for (int i = ScanTool.time; i >= 0; i--)
			            {
				            TimeText = $"{i}";
				            await Task.Delay(1000);
			            }

			            TimeText = string.Empty;
		            });
	            }

	            // The recording length is time seconds, for example 27000 ms for AllObject. A
	            // Cancel ends this wait with TaskCanceledException, which the catch logs, and the
	            // stop steps below are then skipped.
	            await Task.Delay(ScanTool.time * 1000, tokenSource.Token);
	            
	            if (cameraView.IsBusy)
	            {
		            cameraView.StopRecord();
		            if (!tokenSource.Token.IsCancellationRequested)
		            {
			            
			            App.Logger.Info(I18NPortable.Extensions.Translate("CompleteScanningData"));
		            }
	            }

	            // After StopRecord, the camera is checked again; if it still reports busy, a
	            // warning is logged and it is stopped a second time.
	            if (cameraView.IsBusy)
	            {
		            App.Logger.Warn("扫描结束后相机可能没有正常关闭");
		            cameraView.StopRecord();
	            }
            }
			catch (TaskCanceledException e)
			{
				App.Logger.Info("取消");
			}
            finally
            {
	           StartCamera = false;
            }
        }

		/// <summary>
		/// Stops only a recording that is still running. The completion toast is skipped when the
		/// current pass was cancelled, and the capture event then handles the file.
		/// </summary>
		private void StopScan(CameraView cameraView)
		{
			if (cameraView.IsBusy)
			{
				cameraView.StopRecord();
				if (!tokenSource.Token.IsCancellationRequested)
				{
					App.Logger.Info(I18NPortable.Extensions.Translate("CompleteScanningData"));
					DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("CompleteScanningData"));
				}
			}
		}

		private void ChangeScanIconToStop() {
			//让icon在4秒的时候改变。
			Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(4), () =>
			{
				// ScanIcon is bound to the view, so it is changed on the main thread even though
				// the timer callback may run elsewhere.
				Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
				{
					ScanTool.ScanIcon = "ShootingStop";
				});
				//当Func返回true时计时器会一直运行,可以使用这种方法在特定情况下停止计时器
				return false;
			});
		}

		/// <summary>
		/// Runs one timed pass for the single-pass modes. The durations come from ScanTools: Object
		/// 27 s, Face 14 s, Portrait 240 s, and Main, Scene and Feet 90 s. Its finally block sets
		/// StartCamera back to true, which lets modes be switched again.
		/// </summary>
		private async Task StartScan(CameraView cameraView)
		{
            if (cameraView.IsBusy)
            {
            	App.Logger.Error("相机设备被占用");
            	DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("ScanningPatient"));
	            StartCamera = false;
	            return;
            }
            tokenSource = new CancellationTokenSource();
            StartCamera = false;
            // Object mode needs a connected Bluetooth device and skips the countdown; without a
            // device it shows a toast, re-enables the camera flag and returns.
            if (ScanTool.Type == ProjectType.Object)
            {

	            adapter = CrossBluetoothLE.Current.Adapter;
	            if ((adapter.ConnectedDevices?.Count ?? 0) == 0)
	            {
                
		            DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("OpenBluetooth"));  
		            StartCamera = true;
		            return; 
	            }
	            cameraView.LockFocus();
            }
            else
            {
	            CountDownVisible = true;
	            CountDownSize = "50";
	            ChangeScanIconToStop();
	            await Task.Run(async () =>
	            {
		            for (int i = 3; i > 0; i--)
		            {
			            CountDownText = i + "";
			            await Task.Delay(1000);
		            }

		            CountDownText = "";
	            });
	            CountDownVisible = false;
            }
            


            try
            {
	            tokenSource.Token.ThrowIfCancellationRequested();
	            if (ScanTool.Type == ProjectType.Object)
	            {
		            Task.Run(async () => await SendMessage(MessageBuffer));
	            }
	            cameraView.StartRecord();

	            App.Logger.Info("咔嚓！开始扫描数据！");
	            DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("StartScanningData"));
	            // Only the modes without the device show the remaining-time counter.
	            if (ScanTool.Type != ProjectType.Object)
	            {
		            TimeText = $"{ScanTool.time}";
		            TimeVisible = true;
		            Task.Run(async () =>
		            {
			            
			            for (int i = ScanTool.time; i >= 0; --i)
			            {
				            TimeText = $"{i}";
				            await Task.Delay(1000);
			            }

			            TimeText = string.Empty;
		            });
	            }

	            // For example, Face waits 14000 ms after StartRecord before stopping it.
	            await Task.Delay(ScanTool.time * 1000, tokenSource.Token);
	            
	            if (cameraView.IsBusy)
	            {
		            cameraView.StopRecord();
		            if (!tokenSource.Token.IsCancellationRequested)
		            {
			            
			            App.Logger.Info("咔嚓！扫描数据完成！");
			            DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("CompleteScanningData"));
		            }
	            }

	            if (cameraView.IsBusy)
	            {
		            App.Logger.Warn("扫描结束后相机可能没有正常关闭");
		            cameraView.StopRecord();
	            }
            }
			catch (TaskCanceledException e)
			{
				App.Logger.Info("取消");
			}
            finally
            {
	            StartCamera = true;
            }
		}

		/// <summary>
		/// Sets up a repeating timer with an interval of s milliseconds, and num counts its
		/// firings. While the camera is busy, the first firing sends the Bluetooth message and
		/// locks focus, and the second stops the recording and the timer. Elapsed runs on a thread
		/// pool thread.
		/// </summary>
		private void SetTimer(double s, CameraView cameraView)
		{
			int num = 0;
			// aTimer is static, so each call replaces the one timer reference that all instances
			// share.
			aTimer = new System.Timers.Timer(s);
			// Hook up the Elapsed event for the timer. 
			aTimer.Elapsed += (sender, e) =>
			{
				num++;
				App.Logger.Warn("计时器时间到了");
				if (cameraView.IsBusy)
				{
					if (num == 1)
					{
						Task.Run(async () => await SendMessage(MessageBuffer));
						cameraView.LockFocus();
					}
					else if (num == 2)
					{
						cameraView.StopRecord();
						//计时器循环调用会有问题
						aTimer.Stop();
					}
					
					if (!tokenSource.Token.IsCancellationRequested)
					{
						
						App.Logger.Info("咔嚓！扫描数据完成！");
						DependencyService.Get<IToast>().Show(I18NPortable.Extensions.Translate("CompleteScanningData"));
				
					}
				}

				if (cameraView.IsBusy)
				{
					App.Logger.Warn("扫描结束后相机可能没有正常关闭");
					if (num == 1)
					{
					}
					else if (num == 2)
					{
						cameraView.StopRecord();
						//计时器循环调用会有问题
						aTimer.Stop();
					}
				}
			};
			// Have the timer fire repeated events (true is the default)
			// Start the timer
			aTimer.Start();
		}

		/// <summary>
		/// Sets up a one-shot timer (AutoReset is false) that stops the recording after s
		/// milliseconds if the camera is still busy.
		/// </summary>
		private void SetTimer2(double s, CameraView cameraView)
		{
			aTimer = new System.Timers.Timer(s);
			// Hook up the Elapsed event for the timer. 
			aTimer.Elapsed += (sender, e) =>
			{
				App.Logger.Warn("计时器时间到了");
				if (cameraView.IsBusy)
				{
					cameraView.StopRecord();
					if (!tokenSource.Token.IsCancellationRequested)
					{
						
						App.Logger.Info("咔嚓！扫描数据完成！");
						DependencyService.Get<IToast>().Show("咔嚓！扫描数据完成！");
				
					}
				}

				if (cameraView.IsBusy)
				{
					App.Logger.Warn("扫描结束后相机可能没有正常关闭");
					cameraView.StopRecord();
				}
			};
			aTimer.AutoReset = false;
			// Start the timer
			aTimer.Enabled = true;
		}

		private void OnTimedEvent(CameraView cameraView)
		{
			
		}

		/// <summary>
		/// Cancels the most recent pass. Before any scan has started tokenSource is null, and the
		/// call does nothing.
		/// </summary>
		public void CancelExecute()
		{
			tokenSource?.Cancel();
		}

		/// <summary>
		/// When the condition holds, the buffer is written to a fixed service and characteristic of
		/// the first connected device; otherwise the top page of the main navigation stack is
		/// popped. It refreshes the shared ble and adapter fields on every call.
		/// </summary>
		private async Task SendMessage(byte[] buffer)
		{
			ble = CrossBluetoothLE.Current;
			adapter = CrossBluetoothLE.Current.Adapter;
			if (ble.IsOn&&(adapter.ConnectedDevices?.Count ?? 0)>0&&ScanTool.Type==ProjectType.Object||ScanTool.Type==ProjectType.AllObject)
			{
				var service = await adapter.ConnectedDevices.ElementAt(0).GetServiceAsync(Guid.Parse("0000ffe0-0000-1000-8000-00805f9b34fb"));
				var characteristic = await service.GetCharacteristicAsync(Guid.Parse("0000ffe1-0000-1000-8000-00805f9b34fb"));
				await characteristic.WriteAsync(buffer);
			}
			else
			{
				await Application.Current.MainPage.Navigation.PopAsync();
			}
		}
		

		/// <summary>
		/// Holds the settings of the selected mode that the scanning view binds to. The constructor
		/// fills them per mode and also persists the mode's list index in
		/// PreferenceManager.ModelApproach, so building one has a stored side effect.
		/// </summary>
		public class ScanTools : INotifyPropertyChanged
		{      
			public ScanTools(ProjectType Type)
			{
				this.Type = Type;
				// The right-hand label reads "image modeling" on iOS because RightExecute offers
				// only photo modeling there.
				var uploadLocal = (DeviceInfo.Platform == DevicePlatform.iOS)? I18NPortable.Extensions.Translate("ImageModeling") : I18NPortable.Extensions.Translate("UploadLocalData");
				switch (Type)
				{
					case ProjectType.Object:
					{
						// The icon is chosen only when the object is built: grey with no connected
						// Bluetooth device, blue with at least one. It is not refreshed when a
						// device connects later.
						ScanIcon = (Plugin.BLE.CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count ?? 0) == 0
							? "ShootingGray"
							: "ShootingBlue";
						LeftIcon = "Help";
						LeftText = I18NPortable.Extensions.Translate("ScanHelp");
						RightIcon = "LinkEquipment";
						RightText = I18NPortable.Extensions.Translate("ScanConnect");
						RightVisible = true;
						time = 27;
						PreferenceManager.ModelApproach = 2;
						break;
					}
					case ProjectType.AllObject:
					{
						ScanIcon = (Plugin.BLE.CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count ?? 0) == 0
							? "ShootingGray"
							: "ShootingBlue";
						LeftIcon = "Help";
						LeftText = I18NPortable.Extensions.Translate("ScanHelp");
						RightIcon = "LinkEquipment";
						RightText = I18NPortable.Extensions.Translate("ScanConnect");
						RightVisible = true;
						time = 27;
						DisplayLoop = true;
						PreferenceManager.ModelApproach = 3;
						break;
					}
					case ProjectType.Face:
					{
						DescribeText = I18NPortable.Extensions.Translate("ScanFaceDescribeText");
						CameraOptions = CameraOptions.Front;
						FaceVisible = true;
						time = 14;
						RightIcon = "photomodel";
						RightText = uploadLocal;
						PreferenceManager.ModelApproach = 0;
						break;
					}
					case ProjectType.Portrait:
					{
						DescribeText =I18NPortable.Extensions.Translate("PortraitT3");
						RightIcon = "photomodel";
						RightText=uploadLocal;
						time = 240;
						PreferenceManager.ModelApproach = 1;
						break;
					}
					case ProjectType.Main:
					{
						DescribeText = I18NPortable.Extensions.Translate("MainT3");
						RightIcon = "photomodel";
						RightText = uploadLocal;
						time = 90;
						PreferenceManager.ModelApproach = 4;
						break;
					}
					case ProjectType.Scene:
					{
						DescribeText = I18NPortable.Extensions.Translate("SceneT3");
						RightIcon = "photomodel";
						RightText=uploadLocal;
						time = 90;
						PreferenceManager.ModelApproach = 5;
						break;
					}
					case ProjectType.Feet:
					{
						DescribeText = I18NPortable.Extensions.Translate("FeetT3");
						RightIcon = "photomodel";
						RightText=uploadLocal;
						time = 90;
						PreferenceManager.ModelApproach = 6;
						break;
					}
				}
			}
             
			/// <summary>
			/// ScanExecute compares this value: "ShootingStop" means a tap ends the recording, and
			/// the other values mean a tap starts a pass.
			/// </summary>
			private string _scanIcon = "ShootingStart";  
			public string ScanIcon
			{
				get => _scanIcon;
				set
				{
					// The ordinal comparison skips setting an equal value, so bindings get no
					// change notice for a repeated value; the other setters follow the same
					// pattern.
					if (string.Equals(_scanIcon, value, StringComparison.Ordinal))
						return;

					this._scanIcon = value;
					OnPropertyChanged(nameof(ScanIcon));
				}
			}

			private string _title;

			public string title
			{
				get => _title;
				set
				{
					if (string.Equals(_title, value, StringComparison.Ordinal))
						return;

					this._title = value;
					OnPropertyChanged(nameof(title));
				}
			}

			private string _leftIcon = "Help";
			public string LeftIcon
			{
				get => _leftIcon;
				set
				{
					if (string.Equals(_leftIcon, value, StringComparison.Ordinal))
					{
						return;
					}

					_leftIcon = value;
					OnPropertyChanged(nameof(LeftIcon));
				}
			}

			private string _describeText;
			public string DescribeText
			{
				get => _describeText;
				set
				{
					if (string.Equals(_describeText, value, StringComparison.Ordinal))
						return;

					this._describeText = value;
					OnPropertyChanged(nameof(DescribeText));
				}
			}

			private string _leftText = I18NPortable.Extensions.Translate("ScanHelp");
			public string LeftText
			{
				get => _leftText;
				set
				{
					if (string.Equals(_leftText, value, StringComparison.Ordinal))
					{
						return;
					}

					_leftText = value;
					OnPropertyChanged(nameof(LeftText));
				}
			}

			private bool _leftVisible = true;
			public bool LeftVisible
			{
				get => _leftVisible;
				set
				{
					if (_leftVisible == value)
						return;

					this._leftVisible = value;
					OnPropertyChanged(nameof(LeftVisible));
				}
			}

			private string _rightIcon = "";
			public string RightIcon
			{
				get => _rightIcon;
				set
				{
					if (string.Equals(_rightIcon, value, StringComparison.Ordinal))
						return;

					this._rightIcon = value;
					OnPropertyChanged(nameof(RightIcon));
				}
			}

			private string _rightText = "";
			public string RightText
			{
				get => _rightText;
				set
				{
					if (string.Equals(_rightText, value, StringComparison.Ordinal))
					{
						return;
					}

					_rightText = value;
					OnPropertyChanged(nameof(RightText));
				}
			}

			private bool _rightVisible = false;
			public bool RightVisible
			{
				get => _rightVisible;
				set
				{
					if (_rightVisible == value)
						return;

					this._rightVisible = value;
					OnPropertyChanged(nameof(RightVisible));
				}
			}

			private bool _faceVisible = false;
			public bool FaceVisible
			{
				get => _faceVisible;
				set
				{
					if (_faceVisible == value)
						return;

					this._faceVisible = value;
					OnPropertyChanged(nameof(FaceVisible));
				}
			}

			/// <summary>
			/// Recording length in seconds; the scan methods multiply it by 1000 for Task.Delay and
			/// count the on-screen timer down from it.
			/// </summary>
			private int _time;
			public int time
			{
				get => _time;
				set
				{
					if (_time == value)
						return;

					this._time = value;
					OnPropertyChanged(nameof(time));
				}
			}

			private ProjectType _type;
			public ProjectType Type
			{
				get => _type;
				set
				{
					if (_type == value)
						return;

					this._type = value;
					OnPropertyChanged(nameof(Type));
				}
			}

			private CameraOptions _cameraOptions = CameraOptions.Back;
			public CameraOptions CameraOptions
			{
				get => _cameraOptions;
				set
				{
					if (_cameraOptions == value)
						return;

					this._cameraOptions = value;
					OnPropertyChanged(nameof(CameraOptions));
				}
			}


			private bool _displayLoop = false;
			public bool DisplayLoop
			{
				get => _displayLoop;
				set
				{
					if (_displayLoop == value)
						return;

					this._displayLoop = value;
					OnPropertyChanged(nameof(DisplayLoop));
				}
			}

			/// <summary>
			/// The value is kept as a string and parsed with Convert.ToInt32 after each multi-view
			/// capture; only "2" and "3" lead to an upload.
			/// </summary>
			private string _selectedLoopItem = "2";
			public string SelectedLoopItem
			{
				get => _selectedLoopItem;
				set
				{
					if (string.Equals(_selectedLoopItem, value, StringComparison.Ordinal))
						return;

					this._selectedLoopItem = value;
					OnPropertyChanged(nameof(SelectedLoopItem));
				}
			}
			public event PropertyChangedEventHandler PropertyChanged;
			protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
			protected void OnPropertyChanged(string propertyName) => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Key used to find the project in User.Instance.Projects when uploading, and passed to the
		/// photo and video modeling pages.
		/// </summary>
		private string _fpMD5;
		public string FpMD5
		{
			get
			{
				return _fpMD5;
			}
			set
			{
				if (string.Equals(_fpMD5, value, StringComparison.Ordinal))
					return;

				this._fpMD5 = value;
				OnPropertyChanged(nameof(FpMD5));
			}
		}

		private CameraView _cameraView;
		public CameraView CameraView
		{
			get => _cameraView;
			set
			{
				if (object.Equals(_cameraView, value))
					return;

				this._cameraView = value;
				OnPropertyChanged(nameof(CameraView));
			}
		}

		/// <summary>
		/// 扫描
		/// </summary>
		public ICommand Scan { get; }

		private ICommand _onMediaCaptured;
		public ICommand OnMediaCaptured
		{
			get => _onMediaCaptured;
			set
			{
				if (object.Equals(_onMediaCaptured, value))
					return;

				this._onMediaCaptured = value;
				OnPropertyChanged(nameof(OnMediaCaptured));
			}
		}
        
        /// <summary>
        /// 取消
        /// </summary>
        public ICommand Cancel { get; }

        /// <summary>
        /// 选中照片建模
        /// </summary>
        public ICommand ImageModelingCommand { get; }
        
        /// <summary>
        /// 选中视频建模
        /// </summary>
        public ICommand VideoModelingCommand { get; }
        
        /// <summary>
        /// 取消建模弹窗
        /// </summary>
        public ICommand CancelModelingCommand { get; }

		/// <summary>
		/// The single byte written to the Bluetooth characteristic at the start of an Object or
		/// AllObject recording; it is static and shared by all instances.
		/// </summary>
		private static readonly byte[] MessageBuffer = { 56 };
		private IBluetoothLE ble;
		private IAdapter adapter;
		private CancellationTokenSource tokenSource;
		private INotificationManager notificationManager;
		/// <summary>
		/// Paths of the captured videos in capture order; Upload names the archive after the first
		/// entry.
		/// </summary>
		private readonly List<string> mediaFiles = new List<string>();
		private string Times = "one";
		private model _currentItem;
		/// <summary>
		/// Number of scan taps, including stop taps. OnMediaCapturedExecute compares it with the
		/// chosen pass count, and Views reduces it when no pass starts.
		/// </summary>
		private int scanCount = 0;
		private int _time = 24000;
		private static System.Timers.Timer aTimer;
		/// <summary>
		/// True while StartScan runs; checked by ScanExecute to drop repeated taps.
		/// </summary>
		private bool _starting;
		private ICommand _leftcommand;
		private ICommand _rightcommand;

		private ObservableCollection<model> _modeling;

		public ObservableCollection<model> Modeling
		{
			get { return _modeling; }
			set { if (Equals(Modeling, value)) return; _modeling = value; OnPropertyChanged(nameof(Modeling)); }
		}

		/// <summary>
		/// Selecting a mode highlights it in #25BDFE and turns the other entries #000000 (entries
		/// start as #4D4D4D). It then builds a new ScanTools, which rewrites ModelApproach.
		/// ScanTool is replaced before BackShowHelpDialog runs because that method reads
		/// ScanTool.Type.
		/// </summary>
		public model CurrentItem
		{
			get { return _currentItem; }
			set
			{
				if (Equals(_currentItem, value))
					return;
				value.ModelTextColor = "#25BDFE";
				//改变文本颜色
                Modeling.Where(x => !x.Type.Equals(value.Type)).ToList().ForEach(x =>
				{
					x.ModelTextColor = "#000000";
				});
				ScanTool = new ScanTools(value.Type);
				_currentItem = value;
				OnPropertyChanged(nameof(CurrentItem));
				//首次显示真正的提示框
				BackShowHelpDialog();
			}
		}
		

		public ICommand LeftCommand
		{
			get => _leftcommand;
			set
			{
				if (object.Equals(_leftcommand, value))
					return;

				this._leftcommand = value;
				OnPropertyChanged(nameof(LeftCommand));
			}
		}

		public ICommand RightCommand
		{
			get => _rightcommand;
			set
			{
				if (object.Equals(_rightcommand, value))
					return;

				this._rightcommand = value;
				OnPropertyChanged(nameof(RightCommand));
			}
		}

		private ScanTools _scanTool;

		public ScanTools ScanTool
		{
			get => _scanTool;
			set
			{
				if (object.Equals(_scanTool, value))
					return;

				this._scanTool = value;
				OnPropertyChanged(nameof(ScanTool));
			}
		}

		public int Time
		{
			get => _time;
			set
			{
				if (_time == value)
					return;

				this._time = value;
				OnPropertyChanged(nameof(Time));
			}
		}

		private string _timeText;

		public string TimeText
		{
			get => _timeText;
			set
			{
				if (string.Equals(_timeText, value, StringComparison.Ordinal))
					return;

				this._timeText = value;
				OnPropertyChanged(nameof(TimeText));
			}
		}

		private string _countDownText;

		public string CountDownText
		{
			get => _countDownText;
			set
			{
				if (string.Equals(_countDownText, value, StringComparison.Ordinal))
					return;

				this._countDownText = value;
				OnPropertyChanged(nameof(CountDownText));
			}
		}
		private string _countDownSize = "50";

		public string CountDownSize
		{
			get => _countDownSize;
			set
			{
				if (string.Equals(_countDownSize, value, StringComparison.Ordinal))
					return;

				this._countDownSize = value;
				OnPropertyChanged(nameof(CountDownSize));
			}
		}

		private bool _countDownVisible = false;

		public bool CountDownVisible
		{
			get => _countDownVisible;
			set
			{
				if (_countDownVisible == value)
					return;

				this._countDownVisible = value;
				OnPropertyChanged(nameof(CountDownVisible));
			}
		}

		private bool _timeVisible;

		public bool TimeVisible
		{
			get => _timeVisible;
			set
			{
				if (_timeVisible == value)
					return;

				this._timeVisible = value;
				OnPropertyChanged(nameof(TimeVisible));
			}
		}
		/// <summary>
		/// 用来切换相机的命令
		/// </summary>
		private ICommand _switchCamerModel;
		public ICommand SwitchCameraModel
		{
			get => _switchCamerModel;
			set
			{
				if (object.Equals(_switchCamerModel, value))
					return;

				this._switchCamerModel = value;
				OnPropertyChanged(nameof(SwitchCameraModel));
			}
		}
		private ICommand _lockFocus;
		public ICommand LockFocus
		{
			get => _lockFocus;
			set
			{
				if (object.Equals(_lockFocus, value))
					return;

				this._lockFocus = value;
				OnPropertyChanged(nameof(LockFocus));
			}
		}

		/// <summary>
		/// True lets SwitchCameraModelExcute change modes; StartScan and Views clear it while a
		/// pass is being set up or recorded.
		/// </summary>
		private bool _startCamera = true;

		/// <summary>
		/// 是否开启相机
		/// </summary>
		public bool StartCamera
		{
			get => _startCamera;
			set
			{
				if (_startCamera == value)
					return;

				this._startCamera = value;
				OnPropertyChanged(nameof(StartCamera));
			}
		}
		private bool _focusVisible;

		/// <summary>
		/// 用来提示对焦
		/// </summary>
		public bool FocusVisible
		{
			get => _focusVisible;
			set
			{
				if (_focusVisible == value)
					return;

				this._focusVisible = value;
				OnPropertyChanged(nameof(FocusVisible));
			}
		}

		private string _x1;

		public string x1
		{
			get => _x1;
			set
			{
				if (string.Equals(_x1, value, StringComparison.Ordinal))
					return;

				this._x1 = value;
				OnPropertyChanged(nameof(x1));
			}
		}

		private string _x2;

		public string x2
		{
			get => _x2;
			set
			{
				if (string.Equals(_x2, value, StringComparison.Ordinal))
					return;

				this._x2 = value;
				OnPropertyChanged(nameof(x2));
			}
		}

		private string _y1;

		public string y1
		{
			get => _y1;
			set
			{
				if (string.Equals(_y1, value, StringComparison.Ordinal))
					return;

				this._y1 = value;
				OnPropertyChanged(nameof(y1));
			}
		}

		private string _y2;

		public string y2
		{
			get => _y2;
			set
			{
				if (string.Equals(_y2, value, StringComparison.Ordinal))
					return;

				this._y2 = value;
				OnPropertyChanged(nameof(y2));
			}
		}

        /// <summary>
        /// Gate for BackShowHelpDialog. It is false by default, so mode selections before it is set
        /// never consume the stored first-visit flags.
        /// </summary>
        private bool _showFirstDialog;
        public bool ShowFirstDialog
        {
	        get => _showFirstDialog;
	        set
	        {
		        if (_showFirstDialog == value)
			        return;
		        _showFirstDialog = value;
		        OnPropertyChanged(nameof(ShowFirstDialog));
	        }
        }

		/// <summary>
		/// One entry in the mode list: the title and mode type, plus the text colour and font size
		/// as strings that the view binds to. The CurrentItem setter changes ModelTextColor to mark
		/// the selection.
		/// </summary>
		public class model: INotifyPropertyChanged
		{
			private string _title;
			public string Title
			{
				get => _title;
				set
				{
					if (string.Equals(_title, value, StringComparison.Ordinal))
					{
						return;
					}

					_title = value;
					OnPropertyChanged(nameof(Title));
				}
			}
			private ProjectType _type;
			public ProjectType Type
			{
				get => _type;
				set
				{
					if (_type == value)
						return;

					this._type = value;
					OnPropertyChanged(nameof(Type));
				}

			}

			private string _modelTextColor;
			public string ModelTextColor
			{
				get => _modelTextColor;
				set
				{
					if (string.Equals(_modelTextColor, value, StringComparison.Ordinal))
					{
						return;
					}

					_modelTextColor = value;
					OnPropertyChanged(nameof(ModelTextColor));
				}
			}

			private string _fontSize;
			public string FontSize
			{
				get => _fontSize;
				set
				{
					if (string.Equals(_fontSize, value, StringComparison.Ordinal))
					{
						return;
					}

					_fontSize = value;
					OnPropertyChanged(nameof(FontSize));
				}
			}
			/// <summary>
			/// 是否展示锁定。目前都不需要。
			/// </summary>
			private bool showLock;
			public bool ShowLock
			{
				get
				{
					showLock = false;
					return showLock;
				}
				set
				{
					if (showLock == value)
						return;

					this.showLock = value;
					OnPropertyChanged(nameof(ShowLock));
				}
			}

			/// <summary>
			/// Raised by each property setter only when the value actually changes, so the bound
			/// list entries redraw only when needed.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
			protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
			protected void OnPropertyChanged(string propertyName) => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
	}
}
