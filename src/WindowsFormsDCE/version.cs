/*
 * Stores one string, passed to the constructor, in a private field.
 */
namespace WindowsFormsDCE
{
    class version
    {
        string text;

        public version(string text)
        {
            this.text = text;
        }
    }
}
