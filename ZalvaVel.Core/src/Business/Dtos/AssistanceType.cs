using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// A kind of assistance the user can ask for: its title, icon, category and the value the
    /// service expects for it.
    /// </summary>
    public class AssistanceType
    {
        public string Title { get; set; }
        public string ImageResource { get; set; }
        public string ImageHexColor { get; set; }
        public float ImageViewSize { get; set; }
        public string Category { get; set; }
        public QuestionType Type { get; set; }
        public string Value { get; set; }
    }
}
