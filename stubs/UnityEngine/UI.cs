// Stand-in for UnityEngine.UI: the UI components store what is set and give it back.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class RawImage : Graphic
    {
        public Texture texture;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Dropdown : Behaviour
    {
        public class OptionData
        {
            public string text;
        }

        public List<OptionData> options = new List<OptionData>();
        public int value;
        public Text captionText;

        // The caption shows the selected option's text.
        public void RefreshShownValue()
        {
            if (captionText != null && value >= 0 && value < options.Count) captionText.text = options[value].text;
        }
    }
}
