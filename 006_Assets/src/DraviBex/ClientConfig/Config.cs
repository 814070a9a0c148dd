using System;
using Newtonsoft.Json;
using UnityEngine;

namespace DraviBex.ClientConfig
{
    // The client's build settings, read from the JSON text asset of that name in Resources
    // (configAndroidRelease for the release build).
    public class Config
    {
        // Where RequestQueue posts the requests.
        public string ServerUrl { get; set; }

        // The state is kept on the device: commands are not sent to the server and no connection is required.
        public bool UseLocalState { get; set; }

        // Screens show their debug buttons.
        public bool IsDebugUI { get; set; }

        public Config(string assetName)
        {
            var asset = Resources.Load<TextAsset>(assetName);
            if (asset == null)
                throw new Exception("No config asset " + assetName);
            JsonConvert.PopulateObject(asset.text, this);
        }
    }
}
