namespace grproLib { }
