/*
 * Routing effect resolved under the id DradaTix.AutofillEffect, carrying an AutofillContentType
 * value.
 */
using System;
using Xamarin.Forms;
using DradaTix.Effects;

namespace DradaTix.Effects
{
    public class AutofillEffect : RoutingEffect
    {
        public AutofillContentType Type { set; get; }

        public AutofillEffect() : base("DradaTix.AutofillEffect")
        {
        }
    }
}
