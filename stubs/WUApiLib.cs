// Stand-in for the Windows Update Agent API (WUApiLib), a Windows COM service that isn't here.
// A search answers with the pending updates listed, one a line, in the text file named by the
// environment variable WU_PENDING_UPDATES, and with none when it is unset.
using System;
using System.Collections.Generic;
using System.IO;

namespace WUApiLib
{
    public class UpdateSession
    {
        public IUpdateSearcher CreateUpdateSearcher()
        {
            return new UpdateSearcher();
        }
    }

    public class UpdateCollection : List<string>
    {
    }

    class SearchResult : ISearchResult
    {
        public UpdateCollection Updates { get; } = new UpdateCollection();
    }

    class UpdateSearcher : IUpdateSearcher
    {
        public bool Online { get; set; }

        public ISearchResult Search(string criteria)
        {
            var result = new SearchResult();
            string listPath = Environment.GetEnvironmentVariable("WU_PENDING_UPDATES");
            if (!string.IsNullOrEmpty(listPath))
            {
                foreach (var line in File.ReadAllLines(listPath))
                {
                    if (!string.IsNullOrWhiteSpace(line))
                        result.Updates.Add(line.Trim());
                }
            }

            return result;
        }
    }
}
