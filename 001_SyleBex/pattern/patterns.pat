; Hatch patterns for patternhatch: "*NAME, description", then "angle, x-origin, y-origin, delta-x, delta-y [, dashes]" (mm).
*ANSI31, ANSI iron, brick, stone masonry
45, 0,0, 0,3.175
*ANSI37, ANSI lead, zinc, magnesium, insulation
45, 0,0, 0,3.175
135, 0,0, 0,3.175
*NET, Horizontal and vertical grid
0, 0,0, 0,3.175
90, 0,0, 0,3.175
*DASH, Dashed lines
0, 0,0, 3.175,3.175, 3.175,-1.5875
*BRICK, Brick or masonry surface
0, 0,0, 0,6.35
90, 0,0, 6.35,6.35, 6.35,-6.35
