/*
 * Holds viewer display settings (zoom, guide positions, ruler visibility, image angle, brightness
 * and contrast) in a class that XmlSerializer can write, and lets callers read and write each one
 * by its string name. The manager builds the path of an XML file in the same folder as the config
 * manager's file. It sends ChangeSetting and GetSetting through the indexer of the settings object
 * it holds. The constructor calls ResetConfigManager, which can be called again to point at
 * another config location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using AdornedViewerContainer;
using JalraBex;

namespace EnterData
{
    public class EnterDataSettings
    {
        public float ZoomPercent { get; set; }
        public float ZoomCenterX { get; set; }
        public float ZoomCenterY { get; set; }

        /// <summary>
        /// These attributes make XmlSerializer write the list as one HorizontalGuides element with
        /// one Guide element per int.
        /// </summary>
        [XmlArray("HorizontalGuides"), XmlArrayItem("Guide")]
        public List<int> HorizontalGuides { get; set; }

        [XmlArray("VerticalGuides"), XmlArrayItem("Guide")]
        public List<int> VerticalGuides { get; set; }

        public bool ShowRulers { get; set; }

        public int ImageAngle { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }

        /// <summary>
        /// Maps property names to properties so callers can work by string; an unknown key reads as
        /// null and a write to it is ignored.
        /// </summary>
        public object this[string key]
        {
            get
            {
                switch (key)
                {
                    case ("ZoomPercent"):
                        return ZoomPercent;
                    case ("ZoomCenterX"):
                        return ZoomCenterX;
                    case ("ZoomCenterY"):
                        return ZoomCenterY;

                    // Returns the list reference itself, so a caller that changes the list changes
                    // these settings.
                    case ("HorizontalGuides"):
                        return HorizontalGuides;
                    case ("VerticalGuides"):
                        return VerticalGuides;

                    case ("ShowRulers"):
                        return ShowRulers;

                    case ("ImageAngle"):
                        return ImageAngle;

                    case ("Brightness"):
                        return Brightness;

                    case ("Contrast"):
                        return Contrast;

                    default:
                        return null;
                }
            }

            set
            {
                switch (key)
                {
                    // Convert.ToSingle accepts any IConvertible, so the string "150" or the double
                    // 150.0 both store 150f; a value that cannot be converted throws.
                    case ("ZoomPercent"):
                        ZoomPercent = Convert.ToSingle(value);
                        break;
                    case ("ZoomCenterX"):
                        ZoomCenterX = Convert.ToSingle(value);
                        break;
                    case ("ZoomCenterY"):
                        ZoomCenterY = Convert.ToSingle(value);
                        break;

                    // The as operator gives null for a value of any other type, so passing an
                    // int[] sets the guides to null instead of throwing.
                    case ("HorizontalGuides"):
                        HorizontalGuides = value as List<int>;
                        break;
                    case ("VerticalGuides"):
                        VerticalGuides = value as List<int>;
                        break;

                    case ("ShowRulers"):
                        ShowRulers = Convert.ToBoolean(value);
                        break;

                    case ("ImageAngle"):
                        ImageAngle = Convert.ToInt32(value);
                        break;

                    case ("Brightness"):
                        Brightness = Convert.ToInt32(value);
                        break;

                    case ("Contrast"):
                        Contrast = Convert.ToInt32(value);
                        break;

                    default:
                        break;
                }
            }
        }
    }

    public class EnterDataSettingsManager
    {
        private EnterDataSettings _settings;
        private string _settingsFile;
        private bool _hasSettings;
        public bool HasSettings { get { return false; } }

        public EnterDataSettingsManager(ConfigManager confManager)
        {
            ResetConfigManager(confManager);
        }

        public void ResetConfigManager(ConfigManager confManager)
        {
            // A null config manager is rejected here, before any path is built from it.
            if (confManager == null)
                throw new NullReferenceException("Config manager can not be null!");

            // For example, a config file at conf/app.xml gives conf/enterdatasettings.xml.
            var configPath = Path.GetDirectoryName(confManager.ConfigFilename);
            this._settingsFile = Path.Combine(configPath, "EnterDataSettings".ToLower() + ".xml");

            TryLoadSettings();
        }

        public void ChangeSetting(string settingName, object value)
        {
            // An unknown name changes nothing through the indexer but still sets _hasSettings.
            this._settings[settingName] = value;
            this._hasSettings = true;
        }

        public void SaveSettingsFromViewer(ViewerContainerControl viewer)
        {
        }

        public T GetSetting<T>(string key)
        {
            // The cast unboxes, so T must match the stored type exactly:
            // GetSetting<int>("ZoomPercent") throws because the value is a boxed float. An unknown
            // key gives null, which throws for a value-type T.
            return (T)this._settings[key];
        }

        private void LoadSettings()
        {
        }

        private void SaveSettings()
        {
        }

        private void TryLoadSettings()
        {
        }
    }
}
