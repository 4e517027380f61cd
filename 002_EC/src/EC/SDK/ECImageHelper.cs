using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace EC.SDK
{
    public static class ECImageHelper
    {
        /// <summary>
        /// Downloads the goods' pictures (the names listed in PCPhotoCount, at most count of them)
        /// from the image store and saves them under BaseDirectory/platform/key (key defaults to the
        /// goods id). Each ImageData carries the bytes, the local path, and the keys GOODS_ID_KEY
        /// and PRISALIA_IMAGE_ID_KEY (the picture's id in the image store).
        /// </summary>
        public static ECError ECImageSave(ELRANOGoods goods, out List<ImageData> images, string platform, int count, string key)
        {
            images = new List<ImageData>();
            var names = (goods.PCPhotoCount ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Take(count).ToList();
            if (names.Count == 0)
                return ECError.照片数量不够;
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, platform, string.IsNullOrEmpty(key) ? goods.ID : key);
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch (Exception)
            {
                return ECError.创建目录失败;
            }
            for (int i = 0; i < names.Count; i++)
            {
                var imageId = goods.ID + names[i];
                var bytes = InternetImage.GetImageById(imageId, InternetImage.bucketName);
                if (bytes == null || bytes.Length == 0)
                    return ECError.下载失败;
                var path = Path.Combine(dir, names[i] + ".jpg");
                try
                {
                    File.WriteAllBytes(path, bytes);
                }
                catch (Exception)
                {
                    return ECError.创建文件失败;
                }
                var image = new ImageData { ImageName = goods.ID + i, ImageOrder = i, ImageLocalPath = path, ImageRawData = bytes };
                image.SetOtherInfo("GOODS_ID_KEY", goods.ID);
                image.SetOtherInfo("PRISALIA_IMAGE_ID_KEY", imageId);
                images.Add(image);
            }
            return ECError.SuccessSave;
        }
    }
}
