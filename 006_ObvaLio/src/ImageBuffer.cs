using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ObvaLio;
using IULib;


namespace ObvaLio
{
    /// <summary>
    ///     This class is a buffer for the temporary image.  This is a singleton Library
    ///     Access to its static variables is locked.  This class is being held statically in
    ///     web environment.  Each browser session reference the image in order to avoid
    ///     expensive JPEG200 decompression on each request. 
    /// </summary>
    public static class ImageBuffer
    {
        /// <summary>
        /// Evaluated on each access, so it follows later changes to the cache.
        /// </summary>
        public static bool IsEmpty => (_image == null);

        /// <summary>
        /// Gets an image as <see cref="System.Drawing.Bitmap"/> object using the OpenJPEG conversion  
        /// for the file specified in <paramref name="imageInfo"/> argument. 
        /// </summary>
        /// <remarks>ImageBuffer is designed in a way that preserves a cached single image that can be accessed via Image Buffer class. 
        /// If a new image is required, this function will clear the cached image, decompress the new image and return that image.</remarks>
        /// <param name="imageInfo">
        /// This argument is a <see cref="System.IO.FileInfo"/> object representing the JPEG2000 file in the locla filesystem.
        /// </param>
        /// <returns>
        /// This function returns a new Bitmap object or null if the file argument was not a valid JPEG2000 file. 
        /// </returns>
        public static Bitmap GetImageByFileInfo(FileInfo imageInfo)
        {
            if (imageInfo == null)
                return null;

            lock (_sync)
            {
                // The cache key is the full path only. A file changed on disk under the same path
                // returns the stale image.
                if (_imageInfo?.FullName != imageInfo.FullName)
                {
                    Clear();
                    _imageInfo = imageInfo;
                    // Any previous image has already been disposed by Clear. Callers holding the
                    // Bitmap returned earlier must not use it after a different file is requested.
                    Image = ImageOps.GetImageUsingOpenJpeg(imageInfo.FullName);
                }
                // Returns the shared cached instance. Disposing it here would invalidate the cache.
                return Image;
            }
        }

        /// <summary>
        /// Gets a deep copy of an image as <see cref="System.Drawing.Bitmap"/> object using the OpenJPEG conversion  
        /// for the file specified in <paramref name="imageInfo"/> argument. 
        /// </summary>
        /// <param name="imageInfo">
        /// This argument is a <see cref="System.IO.FileInfo"/> object representing the JPEG2000 file in the locla filesystem.
        /// </param>
        /// <returns>
        /// This function returns a new Bitmap object or null if the file argument was not a valid JPEG2000 file. 
        /// </returns>
        public static Bitmap GetImageCopyByFileInfo(FileInfo imageInfo)
        {
            // A null argument also empties the cache, unlike GetImageByFileInfo.
            if (imageInfo == null)
            {
                Clear();
                return null;
            }

            
            lock (_sync)
            {
                if (_imageInfo?.FullName != imageInfo.FullName)
                {
                    Clear();
                    _imageInfo = imageInfo;
                    string jp2File = imageInfo.FullName;
                    Image = ImageOps.GetImageUsingOpenJpeg(jp2File);
                }
                // Callers own the returned clone and may dispose it.
                return ImageOps.Clone(Image);
            }
        }

        /// <summary>
        /// If there is an existing image, gets a deep copy of the existing image as a <see cref="System.Drawing.Bitmap"/> object.
        /// </summary>
        /// <returns>
        /// Returns null if there is no existing image in ImageBuffer.
        /// </returns>
        public static Bitmap TryGetCopy()
        {
            lock (_sync)
            {
                if (Image == null)
                {
                    return null;
                }
                return ImageOps.Clone(Image);
            }
        }

        /// <summary>
        /// This method removes an image from ImageBuffer and releases it. (The cached image is no longer available.)
        /// </summary>
        public static void Clear()
        {
            lock (_sync)
            {
                _imageInfo = null;
                Image = null;
            }
        }

        /// <summary>
        /// This is the properly the monitors changes to the Bitmap reference and deletes it.
        /// </summary>
        private static Bitmap Image
        {
            // Assigning a different bitmap disposes the old one. Reassigning the same instance
            // keeps it, and null disposes and clears.
            get { return _image; }
            set
            {
                if (null == value)
                {
                    _image?.Dispose();
                    _image = null;
                }
                else if (null != _image)
                {
                    if (value.Equals(_image))
                    {
                        // same image don't delete
                    }
                    else
                    {
                        // new image get rid of old image
                        _image.Dispose();
                        _image = null;
                        _image = value;
                    }
                }
                else
                {
                    // previously no image is now this object
                    _image = value;
                }
            }
        }

        #region Variables
        private static Bitmap _image;
        private static FileInfo _imageInfo;
        private static readonly object _sync = new object();
        #endregion
    }
}
