; Firefox: cicha instalacja pobranego instalatora (parametr 1: nazwa pliku w downloads)
RunWait, downloads\%1% -ms
ExitApp
