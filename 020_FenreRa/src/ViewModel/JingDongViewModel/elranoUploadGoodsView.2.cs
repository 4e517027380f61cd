/*
 * Tracks one goods upload for the UI: the version being uploaded, its images, the upload method,
 * the current status message with a running history, an error flag, and the images whose upload
 * failed. SetStatus is the path for status text: it updates CurStatus and appends to
 * StatusHistory, and both raise PropertyChanged. Five JDUploadErrorImageHandleCommand properties
 * hold error-handling commands; the constructor creates only ErrorInUploadImage, whose can-execute
 * check reads the failed-image list, and the other four stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ELRANO.Model.ELRANOModel;
using EC.SDK;
using EC.SDK.JingDong;
using FenreRa.Command;

namespace FenreRa.ViewModel.JingDongViewModel
{
    public class elranoUploadGoodsView : INotifyPropertyChanged
    {
        /// <summary>
        /// Images can be replaced or changed without any change notification.
        /// </summary>
        private List<ImageData> imgs = new List<ImageData>();

        public List<ImageData> Images
        {
            get { return imgs; }
            set { imgs = value; }
        }

        /// <summary>
        /// StatusHistory starts null, and C# string concatenation treats null as empty, so
        /// SetStatus("A") followed by SetStatus("B") leaves CurStatus as "B" and StatusHistory as
        /// "A\r\nB\r\n".
        /// </summary>
        public void SetStatus(string msg)
        {
            this.CurStatus = msg;
            this.StatusHistory = this.StatusHistory + msg + "\r\n";
        }

        public elranoUploadGoodsView()
        {
            this.ErrorHappened = false;
            this.UploadMethod = enumProcessMethod.NewAdd;
            // The list starts empty, so CanReuploadImage first reads false instead of failing on a
            // null list.
            this.ErrorUploadImageIds = new List<ImageData>();


            // The handler receives the instance to check as its parameter: a null parameter gives
            // false; otherwise it is true only when that instance's failed-image list is
            // non-empty. It is assigned to the field, so no ErrorInUploadImage notification is
            // raised.
            this.errorInUploadImage = new JDUploadErrorImageHandleCommand() { CanExecHandler = (p) => { if (p == null) return false; else return p.ErrorUploadImageIds.Count > 0; } };
        }

        /// <summary>
        /// Raising is skipped when nothing is subscribed.
        /// </summary>
        private void changeProperty(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        DateTime addedDate;
        public DateTime AddedDate
        {
            get { return addedDate; }
            set { addedDate = value; this.changeProperty("AddedDate"); }
        }

        string curStatus;
        public string CurStatus
        {
            get { return curStatus; }
            set { curStatus = value; this.changeProperty("CurStatus"); }
        }

        string statusHistory;
        public string StatusHistory
        {
            get { return statusHistory; }
            set { statusHistory = value; this.changeProperty("StatusHistory"); }
        }

        elranoVersionView version;
        public elranoVersionView Version
        {
            get { return version; }
            set { version = value; this.changeProperty("Version"); }
        }

        bool errorHappend;
        public bool ErrorHappened
        {
            get { return errorHappend; }
            set { errorHappend = value; this.changeProperty("ErrorHappened"); }
        }

        /// <summary>
        /// Replacing this list raises no notification, and setting it to null makes
        /// CanReuploadImage throw when read, because the getter reads the list's Count.
        /// </summary>
        public List<ImageData> ErrorUploadImageIds
        {
            get;
            set;
        }

        /// <summary>
        /// Derived from the failed-image list, which has no change notification of its own. The
        /// setter discards the assigned value and only raises CanReuploadImage, so bindings re-read
        /// the count after the list changes.
        /// </summary>
        public bool CanReuploadImage
        {
            get { return this.ErrorUploadImageIds.Count > 0; }
            set { this.changeProperty("CanReuploadImage"); }
        }

        enumProcessMethod uploadMethod;
        public enumProcessMethod UploadMethod
        {
            get { return uploadMethod; }
            set { uploadMethod = value; this.changeProperty("UploadMethod"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;



        JDUploadErrorImageHandleCommand errorInResponseUplaodGoods;
        public JDUploadErrorImageHandleCommand ErrorInResponseUplaodGoods
        {
            get { return errorInResponseUplaodGoods; }
            set { errorInResponseUplaodGoods = value; this.changeProperty("ErrorInResponseUplaodGoods"); }
        }

        JDUploadErrorImageHandleCommand errorInPrepareUploadGoods;
        public JDUploadErrorImageHandleCommand ErrorInPrepareUploadGoods
        {
            get { return errorInPrepareUploadGoods; }
            set { errorInPrepareUploadGoods = value; this.changeProperty("ErrorInPrepareUploadGoods"); }
        }

        JDUploadErrorImageHandleCommand errorInSaveLocal;
        public JDUploadErrorImageHandleCommand ErrorInSaveLocal
        {
            get { return errorInSaveLocal; }
            set { errorInSaveLocal = value; this.changeProperty("ErrorInSaveLocal"); }
        }

        JDUploadErrorImageHandleCommand errorInUploadImage;
        public JDUploadErrorImageHandleCommand ErrorInUploadImage
        {
            get { return errorInUploadImage; }
            set { errorInUploadImage = value; this.changeProperty("ErrorInUploadImage"); }
        }

        JDUploadErrorImageHandleCommand errorInDownloadImage;
        public JDUploadErrorImageHandleCommand ErrorInDownloadImage
        {
            get { return errorInDownloadImage; }
            set { errorInDownloadImage = value; this.changeProperty("ErrorInDownloadImage"); }
        }
    }
}
