#!/bin/sh
# Fills DIR (the Fonts folder beside the program) with the three files Common.CustomFontLoader
# loads, linked from Debian's CJK font packages, which stand in for the Windows faces:
#   HeiTi.ttc    黑体  <- WenQuanYi Zen Hei  (fonts-wqy-zenhei)
#   SongTi.ttc   宋体  <- AR PL UMing CN     (fonts-arphic-uming)
#   FangSong.ttf 仿宋  <- LXGW WenKai        (fonts-lxgw-wenkai)
# Usage: fill-fonts.sh DIR
set -e
mkdir -p "$1"
ln -sf /usr/share/fonts/truetype/wqy/wqy-zenhei.ttc "$1/HeiTi.ttc"
ln -sf /usr/share/fonts/truetype/arphic/uming.ttc "$1/SongTi.ttc"
ln -sf /usr/share/fonts/truetype/lxgw-wenkai/LXGWWenKai-Regular.ttf "$1/FangSong.ttf"
