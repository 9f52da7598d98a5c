print("[patch] main patch loaded")
