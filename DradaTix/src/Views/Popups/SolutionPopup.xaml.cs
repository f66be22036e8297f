/*
 * Shows a popup whose body is built from a markup-like string, once, on first appearance. The
 * constructor stores the title and text and reads two colours from the page resources. OnAppearing
 * passes the text to Parse, which cuts it into lines and uses GetTitle, GetHighlight and
 * GetLineFeed to turn each line into a Label of spans and a run of BoxView spacers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Rg.Plugins.Popup.Pages;
using DradaTix.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SolutionPopup : PopupPage {
        private readonly Color _primaryColor;
        private readonly Color _bgColor;
        private readonly string _content;
        private readonly string _title;

        /// <summary>
        /// Set after the first build so that a second OnAppearing does not add the same views to
        /// Container again.
        /// </summary>
        private bool _isInit;

        public SolutionPopup(string title, string content) {
            _title = title;
            _content = content;
            this.InitializeComponent();
            // Resources can only be read after InitializeComponent has loaded the XAML; if the key
            // is missing, _primaryColor keeps the struct's default value.
            if (this.Resources.TryGetValue("PrimaryColor", out var core)) {
                _primaryColor = (Color)core;
            }

            if (this.Resources.TryGetValue("BgColor", out var bg)) {
                _bgColor = (Color)bg;
            }
            else {
                _bgColor = Color.Transparent;
            }
        }

        protected override void OnAppearing() {
            if (_isInit) {
                return;
            }

            var list = Parse(_content);

            this.TitleLabel.Text = _title;
            foreach (var view in list) {
                this.Container.Children.Add(view);
            }

            _isInit = true;
            base.OnAppearing();
        }

        /// <summary>
        /// A line that yields no spans adds no Label, so a blank line adds nothing, since
        /// GetHighlight returns no segments for an empty string.
        /// </summary>
        private List<View> Parse(string content) {
            var lines = content.Split("\n");

            var elements = new List<View>();

            foreach (var line in lines) {
                var label = new Label();
                var boxes = new List<BoxView>();

                label.FormattedText = new FormattedString();
                var (titleLevel, text) = GetTitle(line.Replace("\r", ""));
                // Headings get larger text: 14 for body text, 16 for "# " and 18 for "## ".
                label.FontSize = 14 + 2 * titleLevel;

                var hightLights = GetHighlight(text);
                foreach (var (isKey, content1) in hightLights) {
                    var (count, indexs) = GetLineFeed(content1);
                    int start = 0;

                    // Text before each <br/> becomes a span, and a 10-unit spacer is queued; start
                    // skips the five characters of the tag. For "x<br/>y" the index is 1, so "x"
                    // is a span, start becomes 6 and "y" is added as the rest.
                    for (var i = 0; i < count; i++) {
                        var content2 = content1.Substring(start, indexs[i] - start);

                        if (string.IsNullOrEmpty(content2)) {
                            // Two breaks in a row give an empty piece, which adds only a spacer.
                            boxes.Add(new BoxView { HeightRequest = 10, BackgroundColor = _bgColor });
                            start = indexs[i] + 5;
                            continue;
                        }

                        if (isKey) {
                            label.FormattedText.Spans.Add(new Span { Text = content2, TextColor = _primaryColor });
                        }
                        else {
                            label.FormattedText.Spans.Add(new Span { Text = content2 });
                        }

                        boxes.Add(new BoxView { HeightRequest = 10, BackgroundColor = _bgColor });

                        start = indexs[i] + 5;
                    }

                    if (start != content1.Length) {
                        var rest = content1.Substring(start);
                        if (isKey) {
                            label.FormattedText.Spans.Add(new Span { Text = rest, TextColor = _primaryColor });
                        }
                        else {
                            label.FormattedText.Spans.Add(new Span { Text = rest });
                        }
                    }
                }

                if (label.FormattedText.Spans.Any()) {
                    elements.Add(label);
                    
                }

                // Spacers are added after the line's label, not between its spans.
                boxes.ForEach(item => elements.Add(item));
            }

            return elements;
        }

        private static (int, int[]) GetLineFeed(string line) {
            var lineFeedRegex = new Regex("<br/>");
            var matches = lineFeedRegex.Matches(line);
            return (matches.Count(), matches.Select(x => x.Index).ToArray());
        }

        private static List<(bool, string)> GetHighlight(string line) {
            // The lazy group needs at least one character, so an empty highlight pair stays in
            // plain text. For "a<highlight>b</highlight>c" the result is (false,"a"), (true,"b"),
            // (false,"c").
            var highlightRegex = new Regex("<highlight>(.+?)</highlight>");
            var matches = highlightRegex.Matches(line);
            var start = 0;

            var tmps = new List<(bool, string)>();
            foreach (Match match in matches) {
                if (match.Index != start) {
                    tmps.Add((false, line.Substring(start, match.Index - start)));
                }

                var content = match.Groups[1].Value;
                tmps.Add((true, content));

                start = match.Index + match.Length;
            }

            if (start < line.Length) {
                tmps.Add((false, line.Substring(start, line.Length - start)));
            }

            return tmps;
        }

        private static (int, string) GetTitle(string line) {
            // "## x" does not match "# " because its second character is '#', so the order of
            // these checks is safe.
            if (line.StartsWith("# ")) {
                return (1, line.Substring(2));
            }

            if (line.StartsWith("## ")) {
                return (2, line.Substring(3));
            }

            return (0, line);
        }

        private void Button_Clicked(object sender, EventArgs e) {
            PopupTools.ClosePopuo(true);
        }
    }
}
