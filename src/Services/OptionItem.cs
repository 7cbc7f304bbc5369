namespace ZalroNo.Services
{
    public class OptionItem
    {
        public string Text { get; set; }

        public string Value { get; set; }
    }
}
