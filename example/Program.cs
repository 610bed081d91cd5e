namespace Example
{
    // does a caller's part: picks the language, then reads the named strings and the image
    class Program
    {
        static void Main(string[] args)
        {
            var resources = new LocationSelectorCtrlRes.LocalizationResourceWrapper();
            resources.SetLanguage(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                System.Console.WriteLine(resources.GetString(args[i]));
            }
            var image = resources.GetImage("ExclamationImage");
            System.Console.WriteLine(image.Width + "x" + image.Height);
        }
    };
}
