/*
 * An empty subclass of Result that keeps its State, Error and Id.
 */
using Newtonsoft.Json;

namespace CYVATEC.DrabeNor.WPF
{
    class EmailResult : Result
    { 

    }
}
