/*
 * Holds the WPF skins as resource dictionaries keyed by name, along with the current, dark and
 * lighter skin names. It can switch or update the skin and writes a skin XML file to a path.
 */
using System.Collections.Generic;
using System.Windows;

namespace MovieMaker.Infrastructure.Interfaces
{
    public interface ISkinManger
    {
        string CurrentSkin { get; }
        string DarkSkin { get; }
        string LighterSkin { get; }

        System.Windows.ResourceDictionary CurrentResource { get; }

        Dictionary<string, ResourceDictionary> Skins { get; }

        RelayCommand ButtonCommand { get; set; }

        RelayCommand MenuItemCommand { get; set; }

        void SetSkin(string skinName = "");

        string GetSkinName();

        void UpdateSkin(string skinName);

        void CreateXmlFile(string path);
    }
}
