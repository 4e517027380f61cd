/*
 * Checks the view models behind the upload panel without WPF. The upload queue gets a dispatcher
 * that runs work inline. Entries are then added per version and method, and the close and save
 * gates are read back as entries change. A single upload entry's reupload command and status
 * history are checked, and so is a version view's refill flag against its sold and selling counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EC.SDK;
using EC.SDK.JingDong;
using FenreRa.Controls;
using FenreRa.ViewModel.JingDongViewModel;
using Xunit;

namespace Tests.FenreRa
{
    /// <summary>
    /// The rules of 020's view models that UC_JDProcCreate's upload panel binds to; the controls
    /// themselves are WPF and can't run under Mono.
    /// </summary>
    public class ViewModelTests
    {
        /// <summary>Runs the work at once, as the UI thread would when called from it.</summary>
        private class SameThread : IDispatherContext
        {
            public void Invoke(Action act) { act(); }
            public OUT Invoke<OUT>(Func<OUT> func) { return func(); }
        }

        [Fact]
        public void UploadQueueKeepsOneEntryPerVersionAndMethodAndGatesClose()
        {
            // The inline dispatcher means any work the queue hands to its Dispatcher has finished
            // before the next assert reads the queue.
            var queue = new elranoUploadGoodsViewCollection { Dispatcher = new SameThread() };
            var changed = new List<string>();
            ((INotifyPropertyChanged)queue).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            var v1 = new elranoVersionView { VersionId = 42001 };
            var v2 = new elranoVersionView { VersionId = 42002 };
            Assert.True(queue.CloseBtnEnabled);

            // Adding the same version and CREATE_NEW_PROD pair twice leaves one entry, while
            // PUBLISH for that version makes a second, so the count is 2 (one entry per version id
            // and method).
            queue.Add(v1, enumProcessMethod.CREATE_NEW_PROD);
            queue.Add(v1, enumProcessMethod.CREATE_NEW_PROD);
            queue.Add(v1, enumProcessMethod.PUBLISH);
            Assert.Equal(2, queue.Count);
            Assert.True(queue.Exists(42001, enumProcessMethod.PUBLISH));
            Assert.False(queue.Exists(42002, enumProcessMethod.CREATE_NEW_PROD));
            Assert.Equal("加入上传列表", queue[0].CurStatus);
            Assert.Contains("CloseBtnEnabled", changed);

            // closing waits while every entry is running without error
            Assert.False(queue.CloseBtnEnabled);
            // One entry with an error is enough to make closing possible again.
            queue[1].ErrorHappened = true;
            Assert.True(queue.CloseBtnEnabled);

            // Here UploadFinished is already true but saving stays off until an EditSerialOnSale
            // entry is added.
            Assert.True(queue.UploadFinished);
            Assert.False(queue.SaveBtnEnabled);
            queue.Add(v2, enumProcessMethod.EditSerialOnSale);
            Assert.True(queue.SaveBtnEnabled);
        }

        [Fact]
        public void ReuploadIsOfferedOnlyForFailedImagesAndRefillOnlyForSoldOutVersions()
        {
            // A new entry defaults to NewAdd, and its reupload command refuses both itself and
            // null until a failed image is in ErrorUploadImageIds.
            var upload = new elranoUploadGoodsView();
            Assert.Equal(enumProcessMethod.NewAdd, upload.UploadMethod);
            Assert.False(upload.ErrorInUploadImage.CanExecute(upload));
            Assert.False(upload.ErrorInUploadImage.CanExecute(null));
            upload.ErrorUploadImageIds.Add(new ImageData());
            Assert.True(upload.ErrorInUploadImage.CanExecute(upload));
            Assert.True(upload.CanReuploadImage);

            // SetStatus keeps the latest text in CurStatus and appends each text with a CRLF to
            // StatusHistory, so "a" then "b" gives "a\r\nb\r\n".
            upload.SetStatus("a");
            upload.SetStatus("b");
            Assert.Equal("b", upload.CurStatus);
            Assert.Equal("a\r\nb\r\n", upload.StatusHistory);

            var version = new elranoVersionView();
            var changed = new List<string>();
            version.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // NeedRefill turns true with 3 sold and 0 selling, turns false again once 2 are
            // selling, and raises a change for NeedRefill.
            Assert.False(version.NeedRefill);
            version.VersionSoldCount = 3;
            Assert.True(version.NeedRefill);
            version.VersionSellingCount = 2;
            Assert.False(version.NeedRefill);
            Assert.Contains("NeedRefill", changed);
        }
    }
}
