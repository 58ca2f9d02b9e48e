// Stand-in for utopiatHost.dll, the Produire host library: empty, as nothing calls into it.
