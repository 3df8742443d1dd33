using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Zalnotec.Extensions
{
    public static class Extensions
    {
        #region Base64 encoders decoders

        /// <summary>
        /// Base64 encode string. 
        /// </summary> 
        /// <returns>Returns null if error accured or string is empty.</returns>
        public static string Base64EncodeString(this string plaintext)
        {
            try
            {
                // Null input throws inside the try and returns null. Empty input returns an empty
                // string, not null.
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plaintext));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Base64 decode string. 
        /// </summary>
        /// <returns>Returns null if error accured or encodedText is empty</returns>
        public static string Base64DecodeString(this string encodedText)
        {
            try
            {
                // Input that is null or not valid Base64 returns null. For example, "SGk=" gives
                // "Hi".
                var encodedTextBytes = Convert.FromBase64String(encodedText);
                return System.Text.Encoding.UTF8.GetString(encodedTextBytes);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Base64 decode image. 
        /// </summary>
        /// <returns>Returns null if error accured or string is empty.</returns>
        public static Image Base64DecodeImage(this string encodedImageText)
        {
            try
            {
                var imageBytes = Convert.FromBase64String(encodedImageText);
                // The stream stays open because the image keeps reading from it while in use.
                var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                {
                    // Passing true checks the image data here, so bytes that are not an image end
                    // in the catch and return null.
                    return Image.FromStream(ms, true);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Base64 encode image. 
        /// </summary>
        /// <returns>Returns null if error accured or image is null.</returns>
        public static string Base64EncodeImage(this Image image, ImageFormat format)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The bytes written depend on the given format. A null image throws and
                    // returns null.
                    image.Save(ms, format);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert base64 string to byte[]
        /// </summary>
        /// <returns>Return byte[] if succesfull or null if string is in wrong format or empty</returns>
        public static byte[] Base64StringToByteArray(this string base64String)
        {
            try
            {
                return Convert.FromBase64String(base64String);
            }
            catch
            {
                return null;
            }
        }

        /// <returns>Returns null if error accured or pictureEdit is null.</returns>
        public static byte[] ImageToByteArray(this PictureEdit pictureEdit)
        {
            if (pictureEdit?.Image == null)
            {
                return null;
            }

            try
            {
                // The copy is saved using the format taken from the source image, so the output
                // keeps the picture's own format rather than the copy's in-memory one, or PNG
                // when the picture itself was created in memory.
                using (Bitmap bmp = new Bitmap(pictureEdit.Image))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ImageFormat defaultImageFormat = pictureEdit.Image.RawFormat ?? ImageFormat.Png;
                        if (defaultImageFormat.Guid == ImageFormat.MemoryBmp.Guid)
                        {
                            defaultImageFormat = ImageFormat.Png;
                        }
                        bmp.Save(ms, defaultImageFormat);
                        return ms.ToArray();
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert byte[] to <see cref="Image"/>
        /// </summary>
        /// <returns>Returns null if <paramref name="byteArray"/> is invalid.</returns>
        public static Image ByteArrayToImage(this byte[] byteArray)
        {
            // Null or empty input gives null. Any other bytes that are not an image throw, because
            // this method has no catch.
            if (byteArray == null || byteArray.Length == 0)
            {
                return null;
            }

            // The stream stays open because the image keeps reading from it while in use.
            MemoryStream ms = new MemoryStream(byteArray);
            {
                return Image.FromStream(ms);
            }
        }

        /// <summary>
        /// Base64 decode string and save it to filesystem. Supports all base64 type of encoded files.
        /// </summary>
        /// <returns>Complete path to file on success. Returns null if error accured or string is empty.</returns>
        public static string Base64DecodeFileToFS(this string base64EncodedFile, string pathToExportFileDirectory, string exportedFileNameWithExtension)
        {
            try
            {
                // CreateDirectory does nothing if the folder exists. The Base64 is decoded
                // afterwards, so invalid input can still leave the folder created.
                Directory.CreateDirectory(pathToExportFileDirectory);
                // An existing file with the same name is overwritten.
                File.WriteAllBytes(Path.Combine(pathToExportFileDirectory, exportedFileNameWithExtension), Convert.FromBase64String(base64EncodedFile));
                return Path.Combine(pathToExportFileDirectory, exportedFileNameWithExtension);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Base64 encodes file in filesystem that constructed from paramter and returns string. Supports all base64 type of 
        /// encoded files.
        /// </summary>
        /// <returns>Returns null if error accured or string is empty.</returns>
        public static string Base64EncodeFileFromFS(this string pathToFile)
        {
            try
            {
                // The whole file is read into memory. A missing file or a denied read returns
                // null.
                return Convert.ToBase64String(File.ReadAllBytes(pathToFile));
            }
            catch
            {
                return null;
            }
        }

        #endregion Base64 encoders decoders

        #region Objects

        /// <summary>
        /// Serialize any object to <typeparamref name="T"/>>
        /// </summary>
        public static T ToObject<T>(this object fromObject)
        {
            try
            {
                // Copies through JSON, so public members are matched by name. The result is a
                // separate copy that shares no references with the source. On failure it returns
                // default, which is null for reference types and 0 for numbers.
                return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(fromObject));
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// Serialize any object to <see cref="List{T}"/>
        /// </summary>
        public static List<T> ToObjectList<T>(this object fromObject)
        {
            try
            {
                // Returns null, not an empty list, when the source cannot be read as a JSON array.
                return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(fromObject));
            }
            catch
            {
                return null;
            }
        }

        #endregion Objects

        #region String type

        /// <summary>
        /// Fist char of input will be changed to upper case.
        /// </summary>
        /// <returns>Formatted input. Return value remains same if input is null or empty.</returns>
        public static string FirstCharToUpper(this string input) =>
            input switch
            {
                null => input,
                "" => input,
                _ => input[0].ToString().ToUpper() + input[1..],
            };

        /// <summary>
        /// Converts the string to ToTitleCase
        /// </summary>
        public static string ToTitleCase(this string input)
        {
            try
            {
                // The text is lowercased first because ToTitleCase leaves all-capital words as
                // they are. "JOHN SMITH" becomes "John Smith". Null input throws and is returned
                // unchanged.
                return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(input.ToLower());
            }
            catch
            {
                return input;
            }
        }

        /// <summary>
        /// Replaces the non alfanumeric special characters. Note it has Croation alphabet.
        /// </summary>
        public static string ReplaceNonAlfanumericCharactersWithMinus(this string input)
        {
            // Letters, digits, dots and the listed Croatian letters are kept. Runs of anything
            // else become one '-'. For example, "Šifra  a/b" becomes "Šifra-a-b".
            try
            {
                // Null, empty and whitespace-only input all give an empty string.
                if (string.IsNullOrWhiteSpace(input))
                {
                    return string.Empty;
                }

                // Replace all non-alphanumeric and whitespace characters with a placeholder
                string normalizedString = Regex.Replace(
                    Regex.Replace(input, @"[^a-zA-Z0-9čćšđžČĆŠĐŽ.]", "-"), // Zamjeni znakove različite od navedenih s '-'
                    "-{2,}",  // Ako se nalaze dva ili više uzastopna '-', zamjeni s jednim '-'
                    "-");

                // Trim '-' from leading and trailing positions
                return normalizedString.Trim('-');
            }
            catch
            {
                // On failure a new GUID is returned, so the caller still gets a non-empty, unique
                // value, but one not derived from the input.
                return Guid.NewGuid().ToString();
            }
        }
        #endregion  String type

        #region Enum

        /// <summary>
        /// Gets <see cref="DescriptionAttribute"/> description value.
        /// If attribute is not set then <see cref="Enum.ToString"/>> value is returned.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            // Combined flag values or undefined numbers turn into text with no matching field. In
            // that case fi is null and ToString is returned.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            var attribute = fi?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }

        #endregion Enum

        #region HttpClient

        /// <summary>
        /// Downloads requestUri into destination and reports the share downloaded so far, 0 to
        /// 100, when the server tells the length.
        /// </summary>
        public static async System.Threading.Tasks.Task DownloadDataAsync(this System.Net.Http.HttpClient client, string requestUri, Stream destination, IProgress<float> progress = null)
        {
            using (var response = await client.GetAsync(requestUri, System.Net.Http.HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                long? contentLength = response.Content.Headers.ContentLength;
                using (var download = await response.Content.ReadAsStreamAsync())
                {
                    var buffer = new byte[81920];
                    long totalRead = 0;
                    int read;
                    while ((read = await download.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await destination.WriteAsync(buffer, 0, read);
                        totalRead += read;
                        if (progress != null && contentLength > 0)
                            progress.Report((float)totalRead * 100 / contentLength.Value);
                    }
                }
            }
        }

        #endregion HttpClient
    }
}
