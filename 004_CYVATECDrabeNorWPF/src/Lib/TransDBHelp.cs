using System;
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    public class TransDBHelp
    {
        /// <summary>
        /// Builds one Segs record per XLFSeg, in input order; an empty list gives an empty result.
        /// </summary>
        public static List<Segs> CovertToTSeg(List<XLFSeg> xlfsegs)
        {
            List<Segs> segs = new List<Segs>();
            foreach (var item in xlfsegs)
            {
                // Each record gets a fresh GUID and starts unchecked, untranslated and without QA,
                // with an empty comment list.
                Segs s = new Segs()
                {
                    GId = Guid.NewGuid().ToString(),
                    CandidateTgt = item.CandidateTgt,
                    IsATCache = item.IsATCache,
                    Mid = item.Mid,
                    OriginalFile = item.OriginalFile,
                    Score = item.Score,
                    SegComs = new List<SegCom>(),
                    Tgt = item.Tgt,
                    TuId = item.TuId,
                    TuResType = item.TuResType,
                    Src = item.Src,
                    SrcConvertCache=item.SrcConvertCache,
                    hasCheck = false,
                    hasFy = false,
                    hasQA = false,
                    IsFormatted = true
                };
                segs.Add(s);
            }
            return segs;
        }
    }
}
