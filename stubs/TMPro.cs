// A stand-in for the Unity engine: only the members of its API that the project calls.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
    }
}
