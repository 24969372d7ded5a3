; VLC: cicha instalacja pobranego instalatora (parametr 1: nazwa pliku w downloads)
RunWait, downloads\%1% /S
ExitApp
