/*
 * Writes a property that holds a file path as the Base64 text of that file's bytes. It does not
 * read such a property back: ReadJson throws NotSupportedException.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace teltero.Parsers
{
    //文件传入方式
    public class FileStreamBase64Converter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var file = (string)value;
            using (FileStream fileStream = System.IO.File.OpenRead(file))
            {
                var bytes = new byte[fileStream.Length];
                var offset = 0;
                int n = 0;
                // Read may return fewer bytes than requested, so the loop advances offset until
                // the array is full or Read returns 0. An empty file skips the loop and is written
                // as an empty string; a 5-byte file becomes 8 Base64 characters.
                while (offset < bytes.Length && (n = fileStream.Read(bytes, offset, bytes.Length - offset)) > 0)
                {
                    offset += n;
                }
                writer.WriteValue(Convert.ToBase64String(bytes));
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }
        
    }
}
