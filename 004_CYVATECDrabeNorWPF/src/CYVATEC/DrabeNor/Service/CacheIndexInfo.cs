/*
 * Plain data holder with twelve string properties and two int properties, all auto-implemented
 * with public get and set and no logic of its own, so any checks or defaults belong to the code
 * that fills or reads it.
 */
using System.Collections.Concurrent;
using CYVATEC.DrabeNor.Service;
using CYVATEC.DrabeNor.WPF.Resource;

namespace CYVATEC.DrabeNor.Service {
    public class CacheIndexInfo {
        public string id {
            get;
            set;
        }

        public string DBName {
            get;
            set;
        }

        public string language {
            get;
            set;
        }

        public string text {
            get;
            set;
        }

        public string tgtlang {
            get;
            set;
        }

        public string tgtTxt {
            get;
            set;
        }

        public string ClientId {
            get;
            set;
        }

        public string DomainF {
            get;
            set;
        }

        public string DomainS {
            get;
            set;
        }

        public string DomainT {
            get;
            set;
        }

        public string UserTags {
            get;
            set;
        }

        /// <summary>
        /// An int, not a bool, so any value can be stored; a new instance holds 0, while its unset
        /// strings hold null.
        /// </summary>
        public int IsPublic {
            get;
            set;
        }

        public string Owner {
            get;
            set;
        }

        /// <summary>
        /// Unset, this is 0, so a caller cannot tell a zero score from one never assigned.
        /// </summary>
        public int score {
            get;
            set;
        }
    }
}
