/*
 * Shows content from a CMS site inside a Silverlight part: a main page plus sub-pages, each with
 * two HTML areas, up to five images, four button labels and a video link. At runtime the part
 * subscribes to folder-change messages, then fetches the site off the UI thread and passes the
 * result back to build one radio button per page. Checking a button calls DisplayData, which
 * clears the images and fills every area from the matching page. Image clicks and the play button
 * open popups using URLs that DisplayData stored, so they only act after a page has been
 * displayed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.Layers;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Samples.Services;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;

namespace Decisions.Samples.UI
{
    public partial class CMSSilverPart : SilverPart
    {
        /// <summary>
        /// Set only by InitializeControls after a non-null load; DisplayData reads it, so it stays
        /// null until the first successful fetch.
        /// </summary>
        CMSSiteData cmsSiteData;
        /// <summary>
        /// The sub-page last matched by title in DisplayData; the main page never sets it.
        /// </summary>
        ContentData contentData;
        /// <summary>
        /// Emptied by ClearImageSources and refilled from ContentData7; bigPlayButton_Click does
        /// nothing while it is empty.
        /// </summary>
        String videoUrl;

        /// <summary>
        /// Hold the URL each image was loaded from, so a click can reopen that image in its own
        /// window.
        /// </summary>
        String image1Url;
        String image2Url;
        String image3Url;
        String image4Url;
        String image5Url;

        public CMSSilverPart()
        {
            // Loads the XAML first, because every named element used below (image1, spSubPages,
            // rtbTitle and so on) is created by it.
            this.InitializeComponent();
            this.ComponentName = "CMS SilverPart";
            this.Title = "CMS";
            this.HideTitleBar = true;
        }

        /// <summary>
        /// Designer-editable setting under "CMS Site Settings"; InitializeAsync passes it to
        /// GetCMSSite to choose which site to load.
        /// </summary>
        [PropertyClassification(0, "CMS Site", new string[] { "CMS Site Settings" })]
        [WritableValue()]
        public string CMSSiteId { get; set; }

        public override void InitializePart(PageContext context)
        {
            base.InitializePart(context);

            // Only the two runtime states load data; in any other state hit testing is turned off,
            // so the part ignores the mouse while it is being edited.
            switch (this.EnvironmentState)
            {
                case SilverEnvironmentState.Runtime:
                case SilverEnvironmentState.DebugRuntime:
                    this.InitializeRuntimeState();
                    break;
                default:
                    this.IsHitTestVisible = false;
                    break;
            }//switch
        }//InitializePart

        private void InitializeRuntimeState()
        {
            // Subscribes before the first load, so later folder changes can trigger a reload
            // through OnFolderChanged.
            this.SubscribeToNotificationBus();
            this.InitializeAsync();
        }//InitializeRuntimeState

        private void InitializeAsync()
        {
            // When called on the UI thread, restarts itself on a worker thread and returns, so the
            // blocking service call below never runs on the UI thread.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartThread(this.InitializeAsync);
                return;
            }//if

            try
            {
                this.SetIsBusy(true);

                InitialLandingBehaviorServiceClient client = new InitialLandingBehaviorServiceClient();

                // This local shadows the field of the same name; the field is only assigned later,
                // in InitializeControls.
                CMSSiteData cmsSiteData = client.GetCMSSite(SilverServices.Context, this.CMSSiteId);

                // Sends the result back to the UI thread, because InitializeControls creates
                // controls and assigns their properties.
                SilverDispatcher.Send(this.InitializeControls, cmsSiteData);
            }//try
            catch (Exception e)
            {
                // Any failure in the client or the service call ends up here, and the finally
                // block still clears the busy state.
                this.HandleException(e);
            }//catch
            finally
            {
                this.SetIsBusy(false);
            }//finally
        }//InitializeAsync

        private void InitializeControls(CMSSiteData cmsSiteData)
        {
            // A null result leaves the existing buttons and stored site data as they were.
            if (cmsSiteData == null)
                return;

            this.cmsSiteData = cmsSiteData;

            // Removes the old buttons first, so a reload after a folder change does not add a
            // second set.
            spSubPages.Children.Clear();

            RadioButton mainPageButton = new RadioButton();
            mainPageButton.Style = this.Resources["SubPagesButtonStyle"] as Style;
            // Checked is wired before IsChecked is set to true, so selecting the main page here
            // goes through the same handler as a user click.
            mainPageButton.Checked += radioButton_Checked;
            // DisplayData checks for exactly this name to choose the main-page branch.
            mainPageButton.Name = "rbMainPage";
            mainPageButton.Content = cmsSiteData.cmsSite.Title;
            mainPageButton.IsChecked = true;
            mainPageButton.Margin = new Thickness(2, 2, 0, 2);
            spSubPages.Children.Add(mainPageButton);

            int incrementButtonName = 1;
            foreach (ContentData cmsPage in cmsSiteData.cmsPages)
            {
                RadioButton subPageButton = new RadioButton();
                subPageButton.Style = this.Resources["SubPagesButtonStyle"] as Style;
                subPageButton.Checked += radioButton_Checked;
                // Names run rbSubPage1, rbSubPage2 and so on in cmsPages order; with three pages
                // the last is rbSubPage3. DisplayData does not use these names and matches
                // sub-pages by title instead.
                subPageButton.Name = "rbSubPage" + incrementButtonName;
                subPageButton.Content = cmsPage.Title;
                subPageButton.Margin = new Thickness(2, 2, 0, 2);
                spSubPages.Children.Add(subPageButton);

                incrementButtonName++;
            }
        }//InitializeControls

        private void DisplayData(RadioButton radioButton)
        {
            // Clear the image sources, if they are not set then the images 
            // from the last page would stay in these controls
            this.ClearImageSources();

            // Any button with another name is treated as a sub-page.
            if (radioButton.Name == "rbMainPage")
            {
                // Set the HTML data
                this.rtbTitle.Html = cmsSiteData.cmsSite.ContentData1;
                this.rtbPageContent.Html = cmsSiteData.cmsSite.ContentData2;

                // Set the image sources
                if (!String.IsNullOrEmpty(cmsSiteData.cmsSite.FileUrl1))
                {
                    this.image1Url = cmsSiteData.cmsSite.FileUrl1;
                    // The Uri(string) constructor throws on a relative or malformed URL, so each
                    // FileUrl must be absolute.
                    Uri imageUri = new Uri(cmsSiteData.cmsSite.FileUrl1);
                    this.image1.Source = new BitmapImage(imageUri);
                }

                if (!String.IsNullOrEmpty(cmsSiteData.cmsSite.FileUrl2))
                {
                    this.image2Url = cmsSiteData.cmsSite.FileUrl2;
                    Uri imageUri = new Uri(cmsSiteData.cmsSite.FileUrl2);
                    this.image2.Source = new BitmapImage(imageUri);
                }

                if (!String.IsNullOrEmpty(cmsSiteData.cmsSite.FileUrl3))
                {
                    this.image3Url = cmsSiteData.cmsSite.FileUrl3;
                    Uri imageUri = new Uri(cmsSiteData.cmsSite.FileUrl3);
                    this.image3.Source = new BitmapImage(imageUri);
                }

                if (!String.IsNullOrEmpty(cmsSiteData.cmsSite.FileUrl4))
                {
                    this.image4Url = cmsSiteData.cmsSite.FileUrl4;
                    Uri imageUri = new Uri(cmsSiteData.cmsSite.FileUrl4);
                    this.image4.Source = new BitmapImage(imageUri);
                }

                if (!String.IsNullOrEmpty(cmsSiteData.cmsSite.FileUrl5))
                {
                    this.image5Url = cmsSiteData.cmsSite.FileUrl5;
                    Uri imageUri = new Uri(cmsSiteData.cmsSite.FileUrl5);
                    // The fifth URL goes to thumbnailImage; no image5 control is used.
                    this.thumbnailImage.Source = new BitmapImage(imageUri);
                }

                // Set the bottom action buttons labels
                this.linkButton1.Content = cmsSiteData.cmsSite.ContentData3;
                this.linkButton2.Content = cmsSiteData.cmsSite.ContentData4;
                this.linkButton3.Content = cmsSiteData.cmsSite.ContentData5;
                this.button.Content = cmsSiteData.cmsSite.ContentData6;

                // Set the video URL
                this.videoUrl = cmsSiteData.cmsSite.ContentData7;
            }
            else
            {
                // Matches on button text. If two pages share a title, both buttons show the first
                // one in cmsPages order.
                this.contentData = cmsSiteData.cmsPages.Where(p => p.Title == (String) radioButton.Content).FirstOrDefault();

                // With no match, only the images and video URL have been cleared; the HTML areas
                // and button labels keep the previous page's values.
                if (this.contentData != null)
                {
                    // Set the HTML data
                    this.rtbTitle.Html = contentData.ContentData1;
                    this.rtbPageContent.Html = contentData.ContentData2;

                    // Set the image sources
                    if (!String.IsNullOrEmpty(contentData.FileUrl1))
                    {
                        this.image1Url = contentData.FileUrl1;
                        Uri imageUri = new Uri(contentData.FileUrl1);
                        this.image1.Source = new BitmapImage(imageUri);
                    }

                    if (!String.IsNullOrEmpty(contentData.FileUrl2))
                    {
                        this.image2Url = contentData.FileUrl2;
                        Uri imageUri = new Uri(contentData.FileUrl2);
                        this.image2.Source = new BitmapImage(imageUri);
                    }

                    if (!String.IsNullOrEmpty(contentData.FileUrl3))
                    {
                        this.image3Url = contentData.FileUrl3;
                        Uri imageUri = new Uri(contentData.FileUrl3);
                        this.image3.Source = new BitmapImage(imageUri);
                    }

                    if (!String.IsNullOrEmpty(contentData.FileUrl4))
                    {
                        this.image4Url = contentData.FileUrl4;
                        Uri imageUri = new Uri(contentData.FileUrl4);
                        this.image4.Source = new BitmapImage(imageUri);
                    }

                    if (!String.IsNullOrEmpty(contentData.FileUrl5))
                    {
                        this.image5Url = contentData.FileUrl5;
                        Uri imageUri = new Uri(contentData.FileUrl5);
                        this.thumbnailImage.Source = new BitmapImage(imageUri);
                    }

                    // Set the bottom action buttons labels
                    this.linkButton1.Content = contentData.ContentData3;
                    this.linkButton2.Content = contentData.ContentData4;
                    this.linkButton3.Content = contentData.ContentData5;
                    this.button.Content = contentData.ContentData6;

                    // Set the video URL
                    this.videoUrl = contentData.ContentData7;
                }
            }
        }//DisplayData

        private void radioButton_Checked(Object sender, RoutedEventArgs e)
        {
            // A direct cast throws for a sender that is not a RadioButton, so the null check below
            // only catches a null sender.
            RadioButton senderButton = (RadioButton) sender;
            if (senderButton != null)
            {
                this.DisplayData(senderButton);
            }
        }//radioButton_Checked        

        private void SubscribeToNotificationBus()
        {
            // UIThread delivery means OnFolderChanged runs on the UI thread, and InitializeAsync
            // then moves the fetch to a worker thread.
            NotificationBusUtils.AddListener(
                this,
                KnownNotificationBuses.FolderNotificationBus,
                new Action<FolderChangedMessage>(this.OnFolderChanged),
                MessageThreadOption.UIThread
            );//NotificationBusUtils
        }//SubscribeToNotificationBus

        private void OnFolderChanged(FolderChangedMessage message)
        {
            // Reloads only for messages about this part's own folder; other folders are ignored.
            if (this.FolderId == message.FolderId)
                this.InitializeAsync();
        }//OnFolderChanged

        private void bigPlayButton_Click(Object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(videoUrl))
            {
                // The play button is collapsed once a video popup has been requested.
                this.bigPlayButton.Visibility = Visibility.Collapsed;

                System.Windows.Browser.HtmlPopupWindowOptions winOptions = new System.Windows.Browser.HtmlPopupWindowOptions();
                winOptions.Toolbar = false;
                winOptions.Menubar = false;

                // Opens the video URL in a browser popup named "new" with the toolbar and menu bar
                // turned off; a relative URL throws in the Uri constructor.
                System.Windows.Browser.HtmlPage.PopupWindow(new Uri(videoUrl), "new", winOptions);
            }
        }//bigPlayButton_Click

        private void ClearImageSources()
        {
            // Only the images and the video URL are reset here; the stored image URLs keep their
            // last values until a page with a non-empty URL replaces them.
            this.image1.Source = null;
            this.image2.Source = null;
            this.image3.Source = null;
            this.image4.Source = null;
            this.thumbnailImage.Source = null;
            this.videoUrl = String.Empty;
        }//ClearImageSources

        private void image_MouseLeftButtonDown(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Dispatches on the element name: only image1 to image4 are handled, so clicking
            // thumbnailImage opens nothing.
            if (sender is Image)
            {
                if ((sender as Image).Name == "image1")
                {
                    PopupImage(image1Url);
                }

                if ((sender as Image).Name == "image2")
                {
                    PopupImage(image2Url);
                }

                if ((sender as Image).Name == "image3")
                {
                    PopupImage(image3Url);
                }

                if ((sender as Image).Name == "image4")
                {
                    PopupImage(image4Url);
                }
            }
        }//image_MouseLeftButtonDown

        /// <summary>
        /// Expects an absolute URL, such as one stored by DisplayData; a null or relative value
        /// throws in the Uri constructor.
        /// </summary>
        private void PopupImage(String fileUrl)
        {
            // Generate the image control
            Image image = new Image();
            Uri imageUri = new Uri(fileUrl);
            image.Source = new BitmapImage(imageUri);

            // Generate the silver window
            SilverWindow imageWindow = new SilverWindow(image);
            imageWindow.Title = "Image";
            imageWindow.CanMaximize = true;
            imageWindow.CanResize = true;

            // Show it
            imageWindow.Show();
        }//PopupImage
    }//CMSSilverPart
}//namespace
