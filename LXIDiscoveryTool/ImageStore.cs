/*
 * Caches images by model name, loading "<model>.png" from a folder the first time it is asked for.
 * If that fails, it falls back to a file named after the model's first six characters, and finally
 * to a built-in "none" placeholder. Loaded images stay in the dictionary for the object's
 * lifetime.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

namespace LXIDiscoveryTool
{
    public class ImageStore
    {
        // data store
        IDictionary< string, Image > images;
        // path to images folder
        string path;

        public ImageStore( string path2images )
        {
            images = new Dictionary<string, Image>();
            images.Add("none", LXIDiscoveryTool.Properties.Resources.image_not_available);
            path = path2images;
        }

        /// <summary>
        /// For "ABCDEFGH" the lookup order is: the cached "ABCDEFGH", then ABCDEFGH.png, then the
        /// cached "ABCDEF", then ABCDEF.png, then "none".
        /// </summary>
        public Image GetImage( string model)
        {
            if (true == images.ContainsKey(model))
            {
                return images[model];
            }
            if (true == File.Exists(path + Path.DirectorySeparatorChar + model + ".png"))
            {
                // Load errors are swallowed, so an unreadable file falls through to the prefix and
                // placeholder steps.
                try
                {
                    Image img = Image.FromFile(path + Path.DirectorySeparatorChar + model + ".png");
                    images.Add(model, img);
                    return images[model];
                }
                catch(Exception)
                {
                }
            }
            // Only models longer than six characters try the prefix, because a six-character
            // prefix of a six-character model would repeat the first lookup.
            if (6 < model.Length)
            {
                string key = model.Substring( 0, 6 );
                if (true == images.ContainsKey(key))
                {
                    return images[key];
                }
                if (true == File.Exists(path + Path.DirectorySeparatorChar + key + ".png"))
                {
                    try
                    {
                        Image img = Image.FromFile(path + Path.DirectorySeparatorChar + key + ".png");
                        images.Add(key, img);
                        return images[key];
                    }
                    catch(Exception)
                    {
                    }
                }
            }
            // Misses are not cached, so each later call for an unknown model checks the disk
            // again.
            return images["none"];
        }
    }
}
