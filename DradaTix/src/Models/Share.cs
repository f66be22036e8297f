/*
 * Bindable model for one shared item, holding the poster's id, avatar, nickname and color, a
 * cover, time and description, a source file, and counts kept as strings. Each setter returns
 * early when the value is unchanged, comparing strings ordinally. Otherwise it stores the value
 * and then raises PropertyChanged with the property's name. Assigning the same value repeatedly
 * therefore raises no events, and a change of letter case counts as a change.
 */
using System.ComponentModel;

namespace DradaTix.Models
{
    public class Share : INotifyPropertyChanged
    {
        public int DyId
        {
            get => dyId;
            set
            {
                // An int equality check, so setting 0 on a new instance raises nothing.
                if (dyId == value) return;
                dyId = value;
                OnPropertyChanged(nameof(DyId));
            }
        }


        private int dyId;


        /// <summary>
        /// A binding reads this value until Headimgurl is assigned. Assigning null then raises a
        /// change.
        /// </summary>
        private string headimgurl = "DefaultAvatar";

        public string Headimgurl
        {
            get => headimgurl;
            set
            {
                // Ordinal comparison treats null and null as equal and raises nothing, while null
                // versus an empty string does raise.
                if (string.Equals(headimgurl, value, System.StringComparison.Ordinal)) return;
                headimgurl = value;
                OnPropertyChanged(nameof(Headimgurl));
            }
        }

        /// <summary>
        /// NickNameColor starts as "Black" instead of null.
        /// </summary>
        private string nickNameColor = "Black";

        public string NickNameColor
        {
            get => nickNameColor;
            set
            {
                if (string.Equals(nickNameColor, value, System.StringComparison.Ordinal)) return;
                nickNameColor = value;
                OnPropertyChanged(nameof(NickNameColor));
            }
        }

        private string nickname;

        public string Nickname
        {
            get => nickname;
            set
            {
                if (string.Equals(nickname, value, System.StringComparison.Ordinal)) return;
                nickname = value;
                OnPropertyChanged(nameof(Nickname));
            }
        }

        /// <summary>
        /// ShareCover starts as "AddPicture" until a cover is assigned.
        /// </summary>
        private string shareCover = "AddPicture";

        public string ShareCover
        {
            get => shareCover;
            set
            {
                if (string.Equals(shareCover, value, System.StringComparison.Ordinal)) return;
                shareCover = value;
                OnPropertyChanged(nameof(ShareCover));
            }
        }

        /// <summary>
        /// Time is held as text, not as a date value, so it is shown exactly as given.
        /// </summary>
        private string _Time;

        public string Time
        {
            get => _Time;
            set
            {
                if (string.Equals(_Time, value, System.StringComparison.Ordinal)) return;
                _Time = value;
                OnPropertyChanged(nameof(Time));
            }
        }

        private string describe;

        public string Describe
        {
            get => describe;
            set
            {
                if (string.Equals(describe, value, System.StringComparison.Ordinal)) return;
                describe = value;
                OnPropertyChanged(nameof(Describe));
            }
        }
        private string srcFile;

        public string SrcFile
        {
            get => srcFile;
            set
            {
                if (string.Equals(srcFile, value, System.StringComparison.Ordinal)) return;
                srcFile = value;
                OnPropertyChanged(nameof(SrcFile));
            }
        }
        /// <summary>
        /// Likes, Comment, Views and LikesBright are strings, so formatting them as counts is left
        /// to whoever assigns them.
        /// </summary>
        private string likes;

        public string Likes
        {
            get => likes;
            set
            {
                if (string.Equals(likes, value, System.StringComparison.Ordinal)) return;
                likes = value;
                OnPropertyChanged(nameof(Likes));
            }
        }

        private string comment;

        public string Comment
        {
            get => comment;
            set
            {
                if (string.Equals(comment, value, System.StringComparison.Ordinal)) return;
                comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        private string views;

        public string Views
        {
            get => views;
            set
            {
                if (string.Equals(views, value, System.StringComparison.Ordinal)) return;
                views = value;
                OnPropertyChanged(nameof(Views));
            }
        }
        private string likesBright;

        public string LikesBright
        {
            get => likesBright;
            set
            {
                if (string.Equals(likesBright, value, System.StringComparison.Ordinal)) return;
                likesBright = value;
                OnPropertyChanged(nameof(LikesBright));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call makes raising safe when nothing is subscribed. Setters call it
        /// after the field is written, so handlers see the new value.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
