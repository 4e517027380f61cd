/*
 * Retries uploading a view's failed images through JDApi. A static per-view busy flag makes a
 * second run for the same view return at once. After the upload, the view's error list is rebuilt
 * from the entries whose "PRISALIA_IMAGE_ID_KEY" info is among the returned error ids, so the next
 * run retries only those.
 */
using System;
using System.Linq;
using EC.SDK;
using EC.SDK.JingDong;
using FenreRa.ViewModel.JingDongViewModel;
using System.Collections.Generic;
namespace FenreRa.Command
{
    public class JDUploadErrorImageHandleCommand : JDCommandBase<elranoUploadGoodsView>
    {
        public JDUploadErrorImageHandleCommand() : base() { }
        public JDUploadErrorImageHandleCommand(Func<object, bool> handler) : base(handler) { }

        public override void CommandExecute(elranoUploadGoodsView serial)
        {
            // A view seen before is skipped if it is busy and otherwise flipped to busy; a view
            // not seen before is added as busy.
            if (_isExec.ContainsKey(serial))
            {
                if (_isExec[serial]) return;
                _isExec[serial] = true;
            }
            else
            {
                _isExec.Add(serial, true);
            }

            serial.SetStatus("重新上传" + serial.ErrorUploadImageIds.Count + "张照片");
            var api = new JDApi();

            var urls = serial.ErrorUploadImageIds;
            List<string> errorId;
            try
            {
                api.JDImageUpload(ref urls, out errorId);
                serial.ErrorUploadImageIds.Clear();
                serial.SetStatus("共有" + errorId.Count + "张照片出错");
                if (errorId != null && errorId.Count > 0)
                    serial.ErrorUploadImageIds.AddRange(urls.Where(p => errorId.Contains(p.GetOtherInfo("PRISALIA_IMAGE_ID_KEY"))).ToList());
            }
            finally
            {
                // The view is marked idle again even when the upload throws, so later retries
                // for it still run.
                _isExec[serial] = false;
            }
        }
        /// <summary>
        /// The field is static, so the busy state is shared by all instances of this command;
        /// entries are keyed by view and are not removed here.
        /// </summary>
        private static Dictionary<elranoUploadGoodsView, bool> _isExec = new Dictionary<elranoUploadGoodsView, bool>();
    }
}
