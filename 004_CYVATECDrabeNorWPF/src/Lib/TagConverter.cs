using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Swaps markup tags in segment text for numbered placeholders; only the TMX and XLIFF source
    /// paths produce a result.
    /// </summary>
    public class TagConverter
    {
        /// <summary>
        /// Returns null for any from/to pair without a conversion, so callers must check for null.
        /// </summary>
        public static TagConvertCache Convert(string text, TagClass from, TagClass to)
        {
            string txt = "";
            switch (from)
            {
                case TagClass.TmxTag:
                    // Font tags and their paired ept tags are removed before numbering, so they
                    // never get a placeholder or a TagList entry.
                    txt = FilterFontTagsAndContent(text);
                    switch (to)
                    {
                        case TagClass.PlaceHolder:
                            // Existing "{n}" in the text become "<n>" so the tag regex below
                            // captures them as tags; otherwise they would clash with the new
                            // placeholders.
                            txt = System.Text.RegularExpressions.Regex.Replace(txt, @"{\d+}", m => m.Value.Replace("{", "<").Replace("}", ">"));
                            TagConvertCache cachePh = new TagConvertCache();
                            List<string> capturedList1 = new List<string>();

                            List<TagType> tagTypeList1 = new List<TagType>();
                            // Starts at -1 so the first match gets index 0 and TagList[n] holds
                            // the tag behind "{n}".
                            int i = -1;
                            // Lazy matching takes each tag separately, so "<b>x</b>" gives two
                            // entries, "<b>" as {0} and "</b>" as {1}.
                            txt = System.Text.RegularExpressions.Regex.Replace(txt, @"<.*?>|&lt;[^<>]*?&gt;|&lt;[^<>]*?>", m =>
                            {
                                i++;
                                capturedList1.Add(m.Value);
                                return "{" + i + "}";
                            }
                            );

                            cachePh.ConvertedText = txt;
                            cachePh.TagList = capturedList1;
                            // TypeList stays empty on this path; it is not index-aligned with
                            // TagList.
                            cachePh.TypeList = tagTypeList1;
                            return cachePh;
                        case TagClass.MosesTag:
                            TagConvertCache cacheMos = new TagConvertCache();
                            List<string> capturedList2 = new List<string>();

                            List<TagType> tagTypeList2 = new List<TagType>();
                            int j = -1;
                            // Works on the raw input, so font tags are not filtered here and the
                            // earlier placeholder swap does not apply.
                            txt = System.Text.RegularExpressions.Regex.Replace(text, @"<.+?>", m =>
                            {
                                j++;
                                capturedList2.Add(m.Value);
                                if (System.Text.RegularExpressions.Regex.IsMatch(m.Value, @"<[^/]+?>"))
                                    tagTypeList2.Add(TagType.Begin);
                                else if (System.Text.RegularExpressions.Regex.IsMatch(m.Value, @"</.+?>"))
                                    tagTypeList2.Add(TagType.End);
                                else
                                    tagTypeList2.Add(TagType.StandAlone);
                                // Each tag becomes a self-closing g element carrying its index,
                                // e.g. the third tag becomes <g id="2"/>.
                                return "<g id=\"" + j + "\"/>";
                            });
                            cacheMos.ConvertedText = txt;
                            cacheMos.TagList = capturedList2;
                            cacheMos.TypeList = tagTypeList2;
                            return cacheMos;
                        default:
                            break;
                    }
                    break;
                case TagClass.MtTag:
                    switch (to)
                    {
                        case TagClass.PlaceHolder:
                            break;
                        case TagClass.TtxTag:
                            break;
                        default:
                            break;
                    }
                    break;
                case TagClass.PlaceHolder:
                    switch (to)
                    {
                        case TagClass.XlfTag:
                            break;
                        case TagClass.MtTag:
                            break;
                        case TagClass.MosesTag:
                            break;
                        default:
                            break;
                    }
                    break;
                case TagClass.TtxTag:
                    switch (to)
                    {
                        case TagClass.XlfTag:
                            break;
                        default:
                            break;
                    }
                    break;
                case TagClass.XlfTag:
                    switch (to)
                    {
                        case TagClass.PlaceHolder:
                            // Existing "{n}" become "<n>" so the tag regex below captures them
                            // as tags.
                            txt = System.Text.RegularExpressions.Regex.Replace(text, @"{\d+}", m => m.Value.Replace("{", "<").Replace("}", ">"));
                            int i = -1;
                            TagConvertCache cachePh = new TagConvertCache();
                            List<string> capturedList3 = new List<string>();
                            List<TagType> tagTypeList3 = new List<TagType>();

                            txt = System.Text.RegularExpressions.Regex.Replace(txt, @"<.*?>|&lt;[^<>]*?&gt;|&lt;[^<>]*?>", m =>
                            {
                                i++;
                                capturedList3.Add(m.Value);
                                // A tag whose text has no slash counts as Begin, a tag starting
                                // "</" as End, and others such as "<x/>" as StandAlone.
                                if (System.Text.RegularExpressions.Regex.IsMatch(m.Value, @"<[^/]+?>"))
                                    tagTypeList3.Add(TagType.Begin);
                                else if (System.Text.RegularExpressions.Regex.IsMatch(m.Value, @"</.+?>"))
                                    tagTypeList3.Add(TagType.End);
                                else
                                    tagTypeList3.Add(TagType.StandAlone);
                                return "{" + i + "}";
                            }
                            );

                            cachePh.ConvertedText = txt;
                            cachePh.TagList = capturedList3;
                            cachePh.TypeList = tagTypeList3;
                            return cachePh;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Removes font bpt elements with their content and then the ept element sharing each
        /// removed index.
        /// </summary>
        public static string FilterFontTagsAndContent(string text)
        {
            // ******************************* 需要移除font标签里面的内容 ***********************
            List<string> indexOfEptToBeFiltered = new List<string>();
            // Captures the i attribute, e.g. "<bpt i="3" type="font">...</bpt>" records "3" so
            // "<ept i="3">...</ept>" is removed after.
            text = Regex.Replace(text, @"<(?<bpt>bpt) i=""(?<idx>\d+?)"" type=""font"">.+?</\k<bpt>>", m =>
            {
                indexOfEptToBeFiltered.Add(m.Groups["idx"].Value);
                return "";
            }
            );
            foreach (var item in indexOfEptToBeFiltered)
            {
                // Elements must have content between the tags; empty ones are not matched and
                // stay.
                text = Regex.Replace(text, "<ept i=\"" + item + "\">.+?</ept>", "");
            }
            // **************************************************************************
            return text;
        }

        [Obsolete]
        public static string EscapeBigBrackets(string text,int tagNum)
        {
            string result = "";
            List<string> existingPh=new List<string>();
            result = System.Text.RegularExpressions.Regex.Replace(text, @"{[^{]*?}"
            , m =>
            {
                for (int i = 0; i < tagNum; i++)
				{
				    if(m.Value == "{"+i+"}" && !existingPh.Contains(m.Value))
                    {
                        existingPh.Add(m.Value);
                        return m.Value;
                    }
                }
                return m.Value;
            }
            );
            return result;
        }

        /// <summary>
        /// Replaces each "{n}" with tagList[n] when n is below tagList.Count; other braces,
        /// including out-of-range indices, stay as written.
        /// </summary>
        public static string ConvertPhBackToTag(string text, List<string> tagList)
        {
            string result = string.Empty;

            // "[^{]*?" stops a match from crossing another opening brace, so "{{0}" matches only
            // "{0}".
            result = System.Text.RegularExpressions.Regex.Replace(text, @"{[^{]*?}", m =>
            {
                for (int i = 0; i < tagList.Count; i++)
                {
                    if (m.Value == "{" + i + "}")
                        return tagList[i];
                }
                return m.Value;
            }
            );
            return result;
        }
    }
}
