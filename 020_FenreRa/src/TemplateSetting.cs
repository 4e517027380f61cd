/*
 * A serializable set of placement settings for one template element. Size, position, font,
 * rotation and picture size are all kept as strings; only wrap is a bool.
 */
using System;


namespace FenreRa
{
    [Serializable]
    public class TemplateSetting
    {
        public string id { get; set; }
        public string width { get; set; }
        public string height { get; set; }
        public string top { get; set; }
        public string left { get; set; }
        public string fontsize { get; set; }
        public string fontbold { get; set; }
        public string rotate { get; set; }
        public string width_pic { get; set; }
        public string height_pic { get; set; }
        public bool wrap { get; set; }
    }

}
